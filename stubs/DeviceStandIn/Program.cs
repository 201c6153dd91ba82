// Stands in for an MW01 / MWMH / MW-04 weighing module reached over Ethernet: command line and console loop.
using System;
using System.Globalization;
using System.Threading;

namespace DeviceStandIn
{
	static class Program
	{
		const string Usage =
			"usage: DeviceStandIn.exe [MW01|MW01D|MWMH|MWMHD|MW04|MW04M] [port]\n" +
			"         [--soft V] [--service V] [--boot V] [--hard V] [--product CODE] [--key KEY] [--settle MS]\n" +
			"stdin: 'load KG' or 'load PLATFORM KG' sets a load, 'in MASK' sets the inputs";

		static int Main(string[] args)
		{
			ModuleType type = ModuleType.MW01;
			int port = 4001;
			Module module = null;
			string soft = null, service = null, boot = null, hard = null, product = null, key = null;
			int settle = 0;
			bool typeSeen = false;
			try
			{
				for (int i = 0; i < args.Length; i++)
				{
					string a = args[i];
					switch (a)
					{
						case "--soft": soft = args[++i]; break;
						case "--service": service = args[++i]; break;
						case "--boot": boot = args[++i]; break;
						case "--hard": hard = args[++i]; break;
						case "--product": product = args[++i]; break;
						case "--key": key = args[++i]; break;
						case "--settle": settle = int.Parse(args[++i]); break;
						default:
							if (!typeSeen && !char.IsDigit(a[0]) && Enum.TryParse(a.Replace("-", ""), true, out type))
								typeSeen = true;
							else
								port = int.Parse(a);
							break;
					}
				}
			}
			catch (Exception)
			{
				Console.Error.WriteLine(Usage);
				return 2;
			}

			module = new Module(type, port) { SettleMs = settle };
			if (soft != null) module.SoftVersion = soft;
			if (service != null) module.ServiceVersion = service;
			if (boot != null) module.BootVersion = boot;
			if (hard != null) module.HardwareVersion = hard;
			if (product != null) module.ProductCode = product;
			if (key != null) module.ServiceKey = key;

			Server server = new Server(module, port);
			server.Start();
			Console.WriteLine("DeviceStandIn " + type + " (" + module.Name + ") listening on 127.0.0.1:" + server.Port);

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				double load;
				int platform = 1, mask;
				if (w.Length >= 2 && w[0] == "load"
					&& (w.Length == 2 || int.TryParse(w[1], out platform))
					&& double.TryParse(w[w.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out load))
				{
					module.SetLoad(platform, load);
					Console.WriteLine("platform " + platform + ": load " + load.ToString(CultureInfo.InvariantCulture));
				}
				else if (w.Length == 2 && w[0] == "in" && int.TryParse(w[1], out mask))
					module.Inputs = mask;
				else if (w.Length > 0)
					Console.WriteLine(Usage);
			}
			// No (more) console input, e.g. started from a script: keep serving until killed.
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
