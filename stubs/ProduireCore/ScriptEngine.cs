// Stand-in for the script engine: runs no script, prints the arguments it is given.
namespace Produire {
	public class ScriptEngine {
		public void Run(string[] args) {
			System.Console.WriteLine("ScriptEngine.Run: " + string.Join(" ", args));
		}
	}
}
