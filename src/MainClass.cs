using System;
using System.Resources;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using Produire;

partial class MainClass {

        // ** Main program
	private static ScriptEngine engine;
	/// <summary>
	/// Cache of loaded assemblies keyed by full name, and by the name a request used.
	/// </summary>
	private static Dictionary<string, Assembly> cache = new Dictionary<string, Assembly>();

	private static ResourceManager rm = new ResourceManager("anybody_setup_xdoc2txt_201", typeof(MainClass).Assembly);
	/// <summary>
	/// Answers assembly lookups from the embedded resources, loading each requested name at most
	/// once and returning null when nothing loads.
	/// </summary>
	private static Assembly Resolve(object sender, ResolveEventArgs args)
	{
		string name = args.Name;
		if (!cache.ContainsKey(name)) {
			try {
				// A missing resource or unloadable bytes throws here and is caught, so the name
				// stays uncached and null is returned.
				Assembly target = Assembly.Load((byte[])rm.GetObject(name));
				// If another name already loaded this full name, that earlier instance is reused,
				// so both names map to one Assembly.
				cache[name] = cache.ContainsKey(target.FullName) ? cache[target.FullName] : cache[target.FullName] = target;
			} catch {
			
			} 
		} 
		Assembly found;
		return cache.TryGetValue(name, out found) ? found : null;
	}

	static MainClass() {
		// Registered before the loads below so later lookups reach Resolve.
		AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(Resolve);
		Assembly assembly;
		assembly = Assembly.Load((byte[])rm.GetObject("utopiatHost"));
		cache[assembly.FullName] = assembly;
		assembly = Assembly.Load((byte[])rm.GetObject("utopiatControl"));
		cache[assembly.FullName] = assembly;
		assembly = Assembly.Load((byte[])rm.GetObject("ProduireCore"));
		cache[assembly.FullName] = assembly;
	
	}


	[STAThread]
	public static void Main(string[] args) {
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		new MainClass().RunCode(args);
	}
	
}
