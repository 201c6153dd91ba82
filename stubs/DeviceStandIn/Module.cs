// Stands in for an MW01 / MWMH / MW-04 weighing module: identification, parameter images, platforms and processes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DeviceStandIn
{
	public enum ModuleType { MW01, MW01D, MWMH, MWMHD, MW04, MW04M }

	/// <summary>
	/// State of one module. Answers a request frame with one reply frame built from that state;
	/// thread-safe, so several connections can share it.
	/// </summary>
	public class Module
	{
		class Platform
		{
			public double Load, Zero, Tare;
			public DateTime StableAt;
			public int Procedure;           // 4/8 polls still answered "1"
			public bool ZeroWhenDone;       // start-mass procedures take the load as zero
			public int Dosing;              // 8/4 (7/4 on MWMH) state
			public List<string> Dose = new List<string> { "0", "0", "0" };
		}

		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public readonly ModuleType Type;
		public string SoftVersion = "4.10", ServiceVersion = "1", BootVersion = "2.10", HardwareVersion = "1";
		public string ProductCode = "SI-0001", ServiceKey = "1234";
		/// <summary>Milliseconds a platform stays unstable after its load changes.</summary>
		public int SettleMs;
		public double Temperature = 20.0;
		public int Inputs, Outputs;
		public int Level { get; private set; }

		byte[] ram, fram, dyn, framDyn, dose, framDose;
		byte[][] lin = new byte[4][], framLin = new byte[4][];
		readonly Platform[] platforms = { new Platform(), new Platform(), new Platform(), new Platform() };
		readonly List<byte[]> alibi = new List<byte[]>();
		List<string> alibiParams = new List<string> { "0", "0" };
		TimeSpan clockOffset;
		int dynCalStep = -1;
		bool dynamicWeighing;
		int nextParabolaPoint = 1;
		int ethPort;

		public Module(ModuleType type, int ethPort = 4001)
		{
			Type = type;
			this.ethPort = ethPort;
			ram = DefaultParams();
			dyn = DefaultDynamic();
			dose = new byte[40];
			for (int i = 0; i < 4; i++)
				lin[i] = new byte[48];
			SaveToFram();
		}

		bool IsMw04 { get { return Type == ModuleType.MW04 || Type == ModuleType.MW04M; } }
		bool IsMwmh { get { return Type == ModuleType.MWMH || Type == ModuleType.MWMHD; } }
		bool IsMw01 { get { return Type == ModuleType.MW01 || Type == ModuleType.MW01D; } }

		public string Name
		{
			get
			{
				switch (Type)
				{
					case ModuleType.MW01: return "PRJ215 MW01";
					case ModuleType.MW01D: return "PRJ215 MW01D";
					case ModuleType.MWMH: return "PRJ368 MWMH";
					case ModuleType.MWMHD: return "PRJ368 MWMHD";
					case ModuleType.MW04: return "MW-04";
					default: return "MW-04M";
				}
			}
		}

		/// <summary>TCP port written into the images (eth_port), so the program's reconnect stays here.</summary>
		public int EthPort
		{
			get { return ethPort; }
			set { lock (this) { ethPort = value; PutInt(ram, PortOffset, value); PutInt(fram, PortOffset, value); } }
		}

		/// <summary>Puts a load (in the calibration unit) on platform 1..4; it settles after SettleMs.</summary>
		public void SetLoad(int platform, double load)
		{
			lock (this)
			{
				Platform p = platforms[Math.Max(1, Math.Min(4, platform)) - 1];
				p.Load = load;
				p.StableAt = DateTime.Now.AddMilliseconds(SettleMs);
			}
		}

		public double Net(int platform)
		{
			lock (this) { Platform p = platforms[platform - 1]; return p.Load - p.Zero - p.Tare; }
		}

		public bool IsStable(int platform)
		{
			lock (this) { return DateTime.Now >= platforms[platform - 1].StableAt; }
		}

		/// <summary>Answers one line (without CR LF); null when the line is no frame.</summary>
		public string Handle(byte[] line)
		{
			if (line.Length > 0 && line[0] == 1)
				return "\u000200FF0\r\n";   // bootloader frames: acknowledged, nothing to flash here
			Request r = Frame.Parse(line);
			if (r == null)
			{
				Console.Error.WriteLine("ignored: " + Encoding.ASCII.GetString(line));
				return null;
			}
			if (!r.ChecksumOk)
				Console.Error.WriteLine("bad checksum: " + Encoding.ASCII.GetString(line));
			List<string> fields;
			lock (this)
				fields = Answer(r);
			if (fields == null)
			{
				Console.Error.WriteLine("unknown command " + r.Group + "/" + r.Sub);
				fields = new List<string> { "-100" };
			}
			return Frame.Build(r.Address, r.Group, r.Sub, fields);
		}

		List<string> Answer(Request r)
		{
			List<string> d = r.Fields;
			string ch = null;
			int c = 0;
			// MW-04 frames of groups 4, 8, 9 and 10 carry the channel (0..3) first; the reply echoes it.
			if (IsMw04 && (r.Group == "4" || r.Group == "8" || r.Group == "9" || r.Group == "10") && d.Count > 0)
			{
				ch = d[0];
				d = d.GetRange(1, d.Count - 1);
				int.TryParse(ch, out c);
				c = Math.Max(0, Math.Min(3, c));
			}
			Platform pl = platforms[c];
			string d0 = d.Count > 0 ? d[0] : string.Empty;
			Func<string[], List<string>> ok = f =>
			{
				List<string> l = new List<string>();
				if (ch != null) l.Add(ch);
				l.AddRange(f);
				return l;
			};
			Func<string, List<string>> err = code => new List<string> { code };
			byte[] bytes;

			switch (r.Group + "/" + r.Sub)
			{
				// identification
				case "0/0": return ok(new[] { Name, "0" });
				case "0/1": return ok(new[] { SoftVersion, "0" });
				case "0/13": return ok(new[] { ServiceVersion, "0" });
				case "0/48": return ok(new[] { BootVersion, "0" });
				case "0/49": return ok(new[] { HardwareVersion, "0" });
				case "0/50": return ok(new[] { ProductCode, "0" });
				case "0/51": return ok(new[] { "0" });
				case "100/0": LoadFromFram(); return ok(new[] { "0" });   // restart: RAM comes from FRAM

				// parameter image
				case "3/0": LoadFromFram(); return ok(new[] { "0" });
				case "3/1": SaveToFram(); return ok(new[] { "0" });
				case "3/2": return ok(new[] { Hex(ram), "0" });
				case "3/3":
					if (!TryBytes(d0, out bytes)) return err("-100");
					ram = bytes;
					return ok(new[] { "0" });
				case "3/4":
					{
						string e = ParamError();
						return ok(new[] { e, e == "0" ? "0" : "1" });
					}
				case "3/5": ram = DefaultParams(); return ok(new[] { "0" });
				case "3/6":
					Level = d0 == ServiceKey ? 2 : 0;
					return ok(new[] { Level.ToString(), "0" });
				case "3/7":
					if (IsMwmh) { Level = 0; return ok(new[] { "0" }); }   // lock
					if (IsMw04)   // no data: additional module; data: bootloader mode code
						return ok(new[] { d.Count == 0 ? Byte(ram, 500).ToString() : "0", "0" });
					if (d.Count >= 6)   // MW01: set the clock
					{
						int[] t = new int[6];
						for (int i = 0; i < 6; i++)
							if (!int.TryParse(d[i], out t[i])) return err("-100");
						try { clockOffset = new DateTime(t[0], t[1], t[2], t[3], t[4], t[5]) - DateTime.Now; }
						catch (ArgumentException) { return err("-100"); }
					}
					return ok(new[] { "0" });
				case "3/8":
					{
						DateTime t = DateTime.Now + clockOffset;
						return ok(new[] { t.Year.ToString(), t.Month.ToString(), t.Day.ToString(), t.Hour.ToString(), t.Minute.ToString(), t.Second.ToString(), "0" });
					}
				case "3/50":
					if (!TryBytes(d0, out bytes)) return err("-100");
					dyn = bytes;
					return ok(new[] { "0" });
				case "3/51": return ok(new[] { Hex(dyn), "0" });
				case "3/52":
					{
						string e = dyn.Length >= DefaultDynamic().Length ? "0" : "1";
						return ok(new[] { e, e });
					}
				case "3/53": dyn = DefaultDynamic(); return ok(new[] { "0" });

				// mass
				case "4/0":
					{
						List<string> f = new List<string>();
						if (!IsMw04) f.Add(Mass(c, pl.Load - pl.Zero));
						f.Add(Mass(c, pl.Load - pl.Zero - pl.Tare));
						f.Add(Mass(c, pl.Tare));
						f.Add(Byte(ram, UnitOffset(c)).ToString());
						f.Add((DateTime.Now >= pl.StableAt ? 0x400 : 0).ToString());
						f.Add("0");
						return ok(f.ToArray());
					}
				case "4/1": pl.Zero = pl.Load; pl.Tare = 0; return ok(new[] { "0" });
				case "4/3": pl.Tare = pl.Load - pl.Zero; return ok(new[] { "0" });
				case "4/5":
					{
						double tare;
						if (!double.TryParse(d0.Replace(',', '.'), NumberStyles.Float, Inv, out tare)) return err("-103");
						pl.Tare = tare;
						return ok(new[] { "0" });
					}
				case "4/9": return ok(new[] { Float(ram, CalWeightOffset(c)).ToString(Inv), "0" });
				case "4/10": return ok(new[] { Math.Round((pl.Load - pl.Zero) * Math.Pow(10, Decimals(c))).ToString(Inv), "0" });
				case "4/11":
					{
						int unit;
						if (!int.TryParse(d0, out unit)) unit = (Byte(ram, UnitOffset(c)) + 1) % 4;
						if (UnitOffset(c) < ram.Length) ram[UnitOffset(c)] = (byte)unit;
						return ok(new[] { "0" });
					}
				case "4/12":
					if (d0 == "1")
					{
						if (d.Count < 2 || !TryBytes(d[1], out bytes) || bytes.Length != 48) return err("-103");
						lin[c] = bytes;
						return ok(new[] { "0" });
					}
					return ok(new[] { Hex(lin[c]), "0" });
				case "4/14": return ok(new[] { Math.Round(Temperature * 100).ToString(Inv), "0" });
				case "4/18": return ok(new[] { "2", "0" });   // communication module: Ethernet

				// calibration and start-mass procedures, then 4/8 polls
				case "4/6": return StartProcedure(pl, true, ok);
				case "4/7": return StartProcedure(pl, false, ok);
				case "4/13": return IsMwmh ? StartProcedure(pl, false, ok) : null;
				case "4/15":
					if (IsMw04) return StartProcedure(pl, true, ok);
					if (!IsMwmh) return null;
					if (d0 == "1")   // next parabola point: number and weight to put on
						return ok(new[] { nextParabolaPoint.ToString(), Float(ram, CalWeightOffset(c)).ToString(Inv), "0" });
					int point;
					if (d.Count > 1 && int.TryParse(d[1], out point)) nextParabolaPoint = point < 2 ? point + 1 : 0xff;   // three points, then the end mark
					return StartProcedure(pl, false, ok);
				case "4/16":
					if (IsMwmh) return ok(new[] { "0" });   // extended division display
					return StartProcedure(pl, IsMw01, ok);  // MW01: start mass by user, MW-04: WK by user
				case "4/17": return IsMw01 ? StartProcedure(pl, false, ok) : null;
				case "4/8":
					if (pl.Procedure > 0 && --pl.Procedure > 0)
						return ok(new[] { "1", "0" });
					if (pl.ZeroWhenDone) { pl.Zero = pl.Load; pl.Tare = 0; pl.ZeroWhenDone = false; }
					return ok(new[] { "0", "0" });

				// inputs and outputs
				case "6/0": return ok(new[] { Inputs.ToString(), "0", "0", Outputs.ToString(), "0" });
				case "6/1":
					{
						int mask, state;
						if (d.Count < 2 || !int.TryParse(d[0], out mask) || !int.TryParse(d[1], out state)) return err("-100");
						Outputs = (Outputs & ~mask) | (state & mask);
						return ok(new[] { "0" });
					}

				// dosing: MWMH group 7 (one image), MW01 and MW-04 group 8 (per platform)
				case "7/0":
					if (!TryBytes(d0, out bytes)) return err("-100");
					dose = bytes;
					return ok(new[] { "0" });
				case "7/1": return ok(new[] { Hex(dose), "0" });
				case "7/2": pl.Dosing = 2; return ok(new[] { "0" });
				case "7/3": pl.Dosing = 0; return ok(new[] { "0" });
				case "7/4": return ok(new[] { pl.Dosing.ToString(), "0" });
				case "8/0": pl.Dose = new List<string>(d); return ok(new[] { "0" });
				case "8/1":
					{
						List<string> f = new List<string>(pl.Dose);
						f.Add("0");
						return ok(f.ToArray());
					}
				case "8/2": pl.Dosing = 1; return ok(new[] { "0" });
				case "8/3": pl.Dosing = 0; return ok(new[] { "0" });
				case "8/4": return ok(new[] { pl.Dosing.ToString(), "0" });

				// alibi (MW01)
				case "11/0":
					if (!IsMw01) return err("-100");
					return ok(new[] { alibi.Count.ToString(), alibi.Count.ToString(), "0" });
				case "11/1":
					{
						int id;
						if (!IsMw01 || !int.TryParse(d0, out id) || id < 0 || id >= alibi.Count) return err("-100");
						return ok(new[] { Hex(alibi[id]), "0" });
					}
				case "11/2":
					{
						List<string> f = new List<string>(alibiParams);
						f.Add("0");
						return ok(f.ToArray());
					}
				case "11/3": alibiParams = new List<string>(d); return ok(new[] { "0" });
				case "11/4": return ok(new[] { "0" });
				case "11/5":
					if (!IsMw01) return err("-100");
					if (DateTime.Now < pl.StableAt) return err("-1");
					alibi.Add(AlibiRecord(pl));
					return ok(new[] { (alibi.Count - 1).ToString(), "0" });

				// dynamic weighing and dynamic calibration
				case "50/0": dynamicWeighing = false; return ok(new[] { "0", "0" });
				case "50/1": dynamicWeighing = true; return ok(new[] { "0", "0" });
				case "50/4": return ok(new[] { "0" });
				case "50/5":
					if (!dynamicWeighing) return err("-103");
					return ok(new[] { Mass(0, pl.Load - pl.Zero - pl.Tare), "0" });
				case "51/0": return Type == ModuleType.MW01 || Type == ModuleType.MWMH ? err("-103") : ok(new[] { "0", "0" });
				case "51/1": return ok(new[] { DateTime.Now >= pl.StableAt ? "0" : "1", "0" });
				case "51/2": dynCalStep = 0; return ok(new[] { "0", "0" });
				case "51/3":
					if (dynCalStep < 0) return err("-103");
					{
						string step = dynCalStep.ToString();
						if (dynCalStep < 10) dynCalStep++;   // one step per poll, 10 = finished
						return ok(new[] { step, "0" });
					}
				case "51/4": dynCalStep = -1; return ok(new[] { "0", "0" });
				case "52/0":
					{
						int n;
						if (!int.TryParse(d0, out n) || n < 0 || n > 100000) return err("-103");
						return ok(new[] { Samples(pl, n), "0" });
					}
				case "52/1": return ok(new[] { Samples(pl, 1024), "0" });
			}
			return null;
		}

		List<string> StartProcedure(Platform pl, bool startMass, Func<string[], List<string>> ok)
		{
			pl.Procedure = 3;   // the next two 4/8 polls answer "running", the third "done"
			pl.ZeroWhenDone = startMass;
			return ok(new[] { "0" });
		}

		void SaveToFram()
		{
			fram = (byte[])ram.Clone();
			framDyn = (byte[])dyn.Clone();
			framDose = (byte[])dose.Clone();
			for (int i = 0; i < 4; i++)
				framLin[i] = (byte[])lin[i].Clone();
		}

		void LoadFromFram()
		{
			ram = (byte[])fram.Clone();
			dyn = (byte[])framDyn.Clone();
			dose = (byte[])framDose.Clone();
			for (int i = 0; i < 4; i++)
				lin[i] = (byte[])framLin[i].Clone();
		}

		// Offsets in the images (PUE5v2Params: 4 channel blocks of 83 bytes, then the globals).
		int CalWeightOffset(int c) { return IsMw04 ? 83 * c + 40 : 36; }
		int DivisionOffset(int c) { return IsMw04 ? 83 * c + 4 : 8; }
		int UnitOffset(int c) { return IsMw04 ? 83 * c + 45 : 41; }
		int PortOffset { get { return IsMw04 ? 390 : IsMwmh ? 92 : 88; } }
		int IpOffset { get { return IsMw04 ? 378 : IsMwmh ? 88 : 84; } }
		int SubnetOffset { get { return IsMw04 ? 382 : IsMwmh ? 84 : 80; } }

		/// <summary>Decimals of the division index, as Utilities.GetMassFormat.</summary>
		int Decimals(int c)
		{
			int i = Byte(ram, DivisionOffset(c));
			return i < 3 ? 3 : i < 6 ? 2 : i < 9 ? 1 : 0;
		}

		string Mass(int c, double v)
		{
			int dec = Decimals(c);
			if (Math.Abs(v) < 0.5 * Math.Pow(10, -dec)) v = 0;
			return v.ToString("F" + dec, Inv);
		}

		string ParamError()
		{
			int size = IsMw04 ? 501 : IsMwmh ? 221 : 234;   // bytes the Parameters classes read
			if (ram.Length < size) return "1";
			for (int c = 0; c < (IsMw04 ? 4 : 1); c++)
			{
				// codes as in the program's ListCollection.lBledyParametrow: 3 division, 16 calibration weight
				if (Byte(ram, DivisionOffset(c)) > 14) return "3";
				if (Float(ram, CalWeightOffset(c)) <= 0) return "16";
			}
			return "0";
		}

		byte[] AlibiRecord(Platform pl)
		{
			byte[] r = new byte[64];
			DateTime t = DateTime.Now + clockOffset;
			PutInt(r, 0, alibi.Count);
			PutFloat(r, 4, (float)(pl.Load - pl.Zero - pl.Tare));
			r[8] = Byte(ram, UnitOffset(0));
			r[9] = Byte(ram, DivisionOffset(0));
			PutFloat(r, 10, (float)pl.Tare);
			r[14] = 1;
			r[15] = (byte)(t.Year % 100); r[16] = (byte)t.Month; r[17] = (byte)t.Day;
			r[18] = (byte)t.Hour; r[19] = (byte)t.Minute; r[20] = (byte)t.Second;
			Encoding.ASCII.GetBytes(Guid.NewGuid().ToString("N")).CopyTo(r, 21);
			return r;
		}

		/// <summary>n samples of 5 bytes: Int32 value in divisions of the net load, then the input state.</summary>
		string Samples(Platform pl, int n)
		{
			byte[] b = new byte[n * 5];
			int v = (int)Math.Round((pl.Load - pl.Zero - pl.Tare) * Math.Pow(10, Decimals(0)));
			for (int i = 0; i < n; i++)
			{
				PutInt(b, i * 5, v);
				b[i * 5 + 4] = (byte)Inputs;
			}
			return Hex(b);
		}

		byte[] DefaultParams()
		{
			byte[] p = new byte[IsMw04 ? 501 : IsMwmh ? 224 : 240];
			if (IsMw04)
			{
				for (int c = 0; c < 4; c++)
				{
					int b = 83 * c;
					PutFloat(p, b, 1f);          // wsp_kalibracji
					PutFloat(p, b + 7, 6f);      // zakres_wagi
					p[b + 19] = 1;               // zakres_autozera
					p[b + 21] = 1;               // zakres_stabilnosci
					p[b + 22] = 1;               // czas_stabilnosci
					PutFloat(p, b + 40, 5f);     // masa_odwaznika_kal
					p[b + 46] = 1;               // filtr_medianowy
					p[b + 47] = 2;               // zakres_filtru_sredniej_kroczacej
					p[b + 49] = (byte)(1 << c);  // adc_used
					for (int k = 0; k < 4; k++)
						PutFloat(p, b + 50 + 4 * k, 1f);   // wsp_korekcji
					PutFloat(p, 416 + 20 * c, 1f);         // fabryczne[c].wsp_kal
				}
				PutFloat(p, 332, 1f);    // gcor
				PutInt(p, 336, 12345);   // nr_fabryczny
				p[340] = 1;              // beep
				p[346] = 1;              // adres_modulu
				p[347] = 3;              // predkosc_przetwornika
				p[348] = 5; p[349] = 5;  // predkosc_rs232/485
				PutInt(p, 394, 1000);    // eth_timeout
				p[398] = 4; p[399] = 4;  // ninputs, noutputs
				PutInt(p, 496, 502);     // modbus_port
			}
			else
			{
				PutFloat(p, 0, 1f);      // gcor
				PutFloat(p, 4, 1f);      // wsp_kalibracji
				PutFloat(p, 12, 6f);     // zakres_wagi
				p[24] = 1;               // zakres_autozera
				p[26] = 1;               // zakres_stabilnosci
				p[27] = 1;               // czas_stabilnosci
				PutFloat(p, 36, 5f);     // masa_odwaznika_kal
				PutInt(p, 44, 12345);    // nr_fabryczny
				p[48] = 1;               // filtr_medianowy
				p[49] = 2;               // zakres_filtru_sredniej_kroczacej
				p[50] = 1;               // beep
				p[56] = 1;               // adres_modulu
				p[58] = 5; p[59] = 5;    // predkosc_rs232/485
				if (IsMwmh)
				{
					p[72] = 3;               // predkosc_przetwornika
					PutInt(p, 76, 1000);     // eth_timeout
					PutFloat(p, 116, 1f);    // mnoznik_paraboli
					BitConverter.GetBytes(20.0).CopyTo(p, 144);   // temp_kalibracji
				}
				else
				{
					p[68] = 3;               // predkosc_przetwornika
					PutInt(p, 72, 1000);     // eth_timeout
					PutFloat(p, 104, 1f);    // wsp_kal_fabryczny
					PutInt(p, 112, 502);     // modbusport
					Encoding.ASCII.GetBytes("MW01").CopyTo(p, 128);   // netname
				}
			}
			new byte[] { 127, 0, 0, 1 }.CopyTo(p, IpOffset);
			new byte[] { 255, 255, 255, 0 }.CopyTo(p, SubnetOffset);
			PutInt(p, PortOffset, ethPort);
			return p;
		}

		/// <summary>MW01DynamicParams (68 bytes; MW-04 too) or MWMHDynamicParams (104), within CheckDynamicParams.</summary>
		byte[] DefaultDynamic()
		{
			byte[] p = new byte[IsMwmh ? 104 : 68];
			int[] u = { 0, 1, 2, 10, 10, 100, 200, 0 };   // filtr parametr .. korekta
			for (int i = 0; i < u.Length; i++)
				PutInt(p, 4 * i, u[i]);
			PutFloat(p, 32, 1f);    // wspolczynnik czasu zwloki
			PutFloat(p, 36, 1f);    // wspolczynnik czasu pomiaru
			PutFloat(p, 40, 50f);   // wymagana czesc przebiegu masy
			PutFloat(p, 44, 10f);   // dopuszczalne zwiekszenie odchylenia
			PutInt(p, 60, 1);       // tryb oddania masy dynamicznej
			if (IsMwmh)
			{
				p[68] = 2;   // rzad
				BitConverter.GetBytes(10.0).CopyTo(p, 72);    // omega0
				BitConverter.GetBytes(100.0).CopyTo(p, 80);   // omegaInf
				BitConverter.GetBytes(1.0).CopyTo(p, 88);     // nalpha
				PutInt(p, 96, 10);   // probka_wyniku
			}
			return p;
		}

		static void PutInt(byte[] b, int at, int v) { if (at + 4 <= b.Length) BitConverter.GetBytes(v).CopyTo(b, at); }
		static void PutFloat(byte[] b, int at, float v) { BitConverter.GetBytes(v).CopyTo(b, at); }
		static float Float(byte[] b, int at) { return at + 4 <= b.Length ? BitConverter.ToSingle(b, at) : 0f; }
		static byte Byte(byte[] b, int at) { return at < b.Length ? b[at] : (byte)0; }

		static string Hex(byte[] b)
		{
			StringBuilder sb = new StringBuilder(b.Length * 2);
			foreach (byte x in b)
				sb.Append(x.ToString("x2"));
			return sb.ToString();
		}

		static bool TryBytes(string hex, out byte[] b)
		{
			b = null;
			if (hex.Length == 0 || hex.Length % 2 != 0)
				return false;
			byte[] r = new byte[hex.Length / 2];
			for (int i = 0; i < r.Length; i++)
				if (!byte.TryParse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, null, out r[i]))
					return false;
			b = r;
			return true;
		}
	}
}
