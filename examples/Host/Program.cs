// The CAD host's part: loads the plug-in into a new AppDomain, starts it there, reports, unloads.
internal class Program {
	private static int Main() {
		System.AppDomain domain = System.AppDomain.CreateDomain("plug-in", null, System.AppDomain.CurrentDomain.SetupInformation);
		PluginLoader loader = (PluginLoader)domain.CreateInstanceAndUnwrap(typeof(PluginLoader).Assembly.FullName, typeof(PluginLoader).FullName);
		System.Console.WriteLine(loader.Start("Plugin"));
		System.AppDomain.Unload(domain);
		System.Console.WriteLine("domain unloaded");
		return 0;
	}
}

internal class PluginLoader : System.MarshalByRefObject {
	// Touches Module1 so that the module starts, then reads what it reports.
	public string Start(string assemblyName) {
		System.Type module = System.Reflection.Assembly.Load(assemblyName).GetType("Module1", true);
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(module.TypeHandle);
		System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic;
		return "module started: initialized=" + module.GetField("initialized", flags).GetValue(null) + ", acq=" + module.GetField("acq", flags).GetValue(null);
	}
}
