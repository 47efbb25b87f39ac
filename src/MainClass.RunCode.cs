using Produire;

partial class MainClass {
	private void RunCode(string[] a) {
		engine = new ScriptEngine();
		engine.Run(a);
	}
}
