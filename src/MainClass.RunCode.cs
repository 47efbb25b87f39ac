using Produire;

partial class MainClass {
	private void RunCode(string[] a) {
		sr = new ScriptEngine();
		sr.Run(a);
	}
}
