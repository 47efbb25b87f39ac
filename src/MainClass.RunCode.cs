/*
 * Stores a new script engine in the engine field, then runs it with the given arguments.
 */
using Produire;

partial class MainClass {
	private void RunCode(string[] args) {
		engine = new ScriptEngine();
		engine.Run(args);
	}
}
