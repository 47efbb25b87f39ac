using System;
using System.IO;
using System.Reflection;
using Xunit;

public class MainClassTests {
	[Fact]
	public void MainRunsEngineWithArguments() {
		StringWriter o = new StringWriter();
		Console.SetOut(o);
		MainClass.Main(new[] { "one", "two" });
		Assert.Contains("one two", o.ToString());
	}

	[Fact]
	public void ResolveAnswersFromResources() {
		Func<string, object> r = n => typeof(MainClass).GetMethod("Resolve", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null, new ResolveEventArgs(n) });
		object c = r(typeof(Produire.ScriptEngine).Assembly.FullName);
		Assert.NotNull(c);
		Assert.Same(c, r("ProduireCore"));
		Assert.Null(r("nothing"));
	}
}
