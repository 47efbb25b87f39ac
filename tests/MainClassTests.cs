/*
 * Checks that Main passes its arguments to the engine, read back from captured console output, and
 * that the private static Resolve handler maps names to assemblies.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class MainClassTests {
	[Fact]
	public void MainRunsEngineWithArguments() {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		MainClass.Main(new[] { "one", "two" });
		Assert.Contains("one two", output.ToString());
	}

	[Fact]
	public void ResolveAnswersFromResources() {
		// Resolve is invoked through reflection with a null sender, as an event handler taking
		// ResolveEventArgs.
		Func<string, object> resolve = name => typeof(MainClass).GetMethod("Resolve", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null, new ResolveEventArgs(name) });
		object core = resolve(typeof(Produire.ScriptEngine).Assembly.FullName);
		Assert.NotNull(core);
		// The simple name must yield the very object returned for the full name.
		Assert.Same(core, resolve("ProduireCore"));
		Assert.Null(resolve("nothing"));
	}
}
