// Stand-in (stubs/) für TX Text Control: internes Dokumentmodell (Text, Formate je Zeichen, Objekte mit Positionen),
// geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace TXTextControl
{
	/// <summary>Unveränderliche Menge benannter Formatwerte (Zeichen- oder Absatzformat).</summary>
	internal sealed class Bag
	{
		public static readonly Bag Empty = new Bag(new Dictionary<string, object>());
		public readonly Dictionary<string, object> V;
		public Bag(Dictionary<string, object> v) { V = v; }
		public T Get<T>(string k, T def) { object o; return V.TryGetValue(k, out o) && o is T ? (T)o : def; }
		public object this[string k] { get { object o; V.TryGetValue(k, out o); return o; } }
		public Bag With(string k, object v)
		{
			if (v is Color c) v = Color.FromArgb(c.ToArgb());
			if (Equals(this[k], v) && (v != null || !V.ContainsKey(k))) return this;
			var d = new Dictionary<string, object>(V);
			if (v == null) d.Remove(k); else d[k] = v;
			return new Bag(d);
		}
		public Bag WithAll(Bag o)
		{
			if (o == null || o.V.Count == 0) return this;
			var d = new Dictionary<string, object>(V);
			foreach (var kv in o.V) d[kv.Key] = kv.Value;
			return new Bag(d);
		}
		public static bool Equal(Bag a, Bag b)
		{
			return a == b || (a.V.Count == b.V.Count && a.V.All(kv => b.V.ContainsKey(kv.Key) && Same(kv.Value, b.V[kv.Key])));
		}
		public static bool Same(object a, object b)
		{
			if (a is Array x && b is Array y) return x.Length == y.Length && x.Cast<object>().SequenceEqual(y.Cast<object>());
			return Equals(a, b);
		}
	}

	/// <summary>Objekt mit Textposition (0-basiert intern), das bei Textänderungen mitwandert.</summary>
	internal interface IRange
	{
		int S { get; set; }
		int L { get; set; }
		bool Grow { get; }
	}

	/// <summary>Ein Textteil: Haupttext oder Kopf-/Fußzeile.</summary>
	internal class Part
	{
		internal TextControl Owner;
		internal HeaderFooter HF;
		internal StringBuilder T = new StringBuilder();
		internal List<Bag> CF = new List<Bag>(), PF = new List<Bag>();
		internal Bag EndPF = Bag.Empty, InCF = Bag.Empty;
		internal List<object> Objs = new List<object>();
		internal List<KeyValuePair<string, Bag>> Styles = new List<KeyValuePair<string, Bag>>();
		internal List<Tuple<HeaderFooterType, Part>> HFs = new List<Tuple<HeaderFooterType, Part>>();
		internal int SelStart, SelLength, LastS = -1, LastL;
		internal Selection Sel;
		internal Part(TextControl owner, HeaderFooter hf) { Owner = owner; HF = hf; Sel = new Selection(this); }

		internal int Len { get { return T.Length; } }
		internal IEnumerable<T> Of<T>() where T : class { return Objs.OfType<T>().OrderBy(o => ((IRange)o).S).ToList(); }

		internal Bag CfAt(int pos)
		{
			if (CF.Count == 0) return InCF;
			if (pos > 0 && pos <= CF.Count) return CF[pos - 1];
			return CF[Math.Min(Math.Max(pos, 0), CF.Count - 1)];
		}
		internal Bag PfAt(int pos)
		{
			if (pos >= PF.Count) return PF.Count > 0 && T[T.Length - 1] != '\n' ? PF[PF.Count - 1] : EndPF;
			return PF[Math.Max(pos, 0)];
		}
		internal int ParaStart(int pos) { pos = Math.Min(pos, Len); while (pos > 0 && T[pos - 1] != '\n') pos--; return pos; }
		internal int ParaEnd(int pos) { while (pos < Len && T[pos] != '\n') pos++; return pos; }

		/// <summary>Ersetzt [start,start+len) durch s; verschiebt alle Objekte.</summary>
		internal void Replace(int start, int len, string s, Bag cf, Bag pf = null)
		{
			start = Math.Max(0, Math.Min(start, Len)); len = Math.Max(0, Math.Min(len, Len - start));
			s = Norm(s);
			if (len == 0 && s.Length == 0) return;
			Owner?.BeforeChange();
			if (cf == null) cf = len > 0 ? CF[start] : CfAt(start);
			bool own = pf == null;
			if (own) pf = PfAt(start);
			if (len > 0)
			{
				bool merge = T.ToString(start, len).Contains('\n');
				T.Remove(start, len); CF.RemoveRange(start, len); PF.RemoveRange(start, len);
				if (merge && start > 0 && T[start - 1] != '\n')
				{
					// zusammengeführter Absatz übernimmt das Format des ersten Absatzes
					var first = PF[start - 1];
					for (int i = start; i < Len && T[i - 1] != '\n'; i++) PF[i] = first;
				}
				foreach (var o in Ranges().ToList())
				{
					var r = (IRange)o; int s0 = r.S, e0 = r.S + r.L;
					int ns = Map(s0, start, len), ne = Map(e0, start, len);
					r.S = ns; r.L = ne - ns;
					if (r.L == 0 && e0 > s0 && o != Keep && (o is TextField || o is PageNumberField || o is SubTextPart)) Objs.Remove(o);
				}
				Objs.RemoveAll(o => o is Table t && t.CellList.All(c => c.L == 0));
				int se = Map(SelStart + SelLength, start, len); SelStart = Map(SelStart, start, len); SelLength = se - SelStart;
			}
			if (s.Length > 0)
			{
				if (start < SelStart) SelStart += s.Length; else if (start < SelStart + SelLength) SelLength += s.Length;
				T.Insert(start, s);
				CF.InsertRange(start, Enumerable.Repeat(cf, s.Length));
				PF.InsertRange(start, Enumerable.Repeat(pf, s.Length));
				int nl = s.IndexOf('\n');
				if (own && nl >= 0)
				{
					// ein Umbruch (Seite, Spalte, Abschnitt) gehört nur zu seinem Absatz, nicht zu den neuen Absätzen dahinter
					int e = ParaEnd(start + s.LastIndexOf('\n') + 1);
					var map = new Dictionary<Bag, Bag>();
					Func<Bag, Bag> nb = b => { Bag r; if (!map.TryGetValue(b, out r)) map[b] = r = b.With("PageBreakBefore", null).With("ColumnBreakBefore", null).With("#Section", null); return r; };
					for (int i = start + nl + 1; i <= e && i < Len; i++) PF[i] = nb(PF[i]);
					if (e >= Len) EndPF = nb(EndPF);
				}
				foreach (var o in Ranges())
				{
					var r = (IRange)o;
					if (r.Grow ? start < r.S : start <= r.S) r.S += s.Length;
					else if (start < r.S + r.L) r.L += s.Length;
				}
			}
			Owner?.AfterChange(this);
		}
		internal IEnumerable<object> Ranges()
		{
			foreach (var o in Objs) { if (o is Table t) foreach (var c in t.CellList) yield return c; else yield return o; }
		}
		internal List<Tuple<int, int>> Multi;
		internal TableCell CellAt(int pos)
		{
			foreach (var t in Objs.OfType<Table>()) foreach (var c in t.CellList) if (c.S <= pos && pos < c.S + c.L) return c;
			return null;
		}
		internal FrameBase SelFrame;
		internal FrameBase SelectedFrame { get { return SelFrame != null && Objs.Contains(SelFrame) && SelFrame.S == SelStart ? SelFrame : null; } }
		static int Map(int x, int p, int d) { return x <= p ? x : x >= p + d ? x - d : p; }
		internal static string Norm(string s) { return (s ?? "").Replace("\r\n", "\n").Replace('\r', '\n'); }

		internal void SetCF(int start, int len, Func<Bag, Bag> f)
		{
			if (len <= 0) { InCF = f(InCF); Owner?.AfterChange(this, false); return; }
			if (Apply(CF, start, Math.Min(start + len, CF.Count) - 1, f)) Owner?.AfterChange(this);
			InCF = f(InCF);
		}
		internal void SetPF(int start, int len, Func<Bag, Bag> f)
		{
			int a = ParaStart(start), e = ParaEnd(start + len);
			var cell = CellAt(start);
			if (cell != null && start + len <= cell.S + cell.L) { a = cell.S; e = cell.S + cell.L - 1; }
			var end = e >= Len ? f(EndPF) : EndPF;
			bool ch = Apply(PF, a, Math.Min(e, PF.Count - 1), f, !Bag.Equal(end, EndPF));
			EndPF = end;
			if (ch) Owner?.AfterChange(this);
		}
		/// <summary>Wendet f auf list[a..e] an; nur bei einer echten Änderung wird ein Rückgängig-Schritt angelegt.</summary>
		bool Apply(List<Bag> list, int a, int e, Func<Bag, Bag> f, bool changed = false)
		{
			var cache = new Dictionary<Bag, Bag>();
			var res = new Bag[Math.Max(0, e - a + 1)];
			for (int i = a; i <= e; i++)
			{
				Bag b; if (!cache.TryGetValue(list[i], out b)) cache[list[i]] = b = f(list[i]);
				res[i - a] = b; changed |= !Bag.Equal(b, list[i]);
			}
			if (!changed) return false;
			Owner?.BeforeChange();
			for (int i = a; i <= e; i++) list[i] = res[i - a];
			return true;
		}
		/// <summary>Werte eines Schlüssels über den Bereich (Zeichen bzw. Absätze).</summary>
		internal IEnumerable<object> Values(string key, bool para, int start, int len)
		{
			var cell = para ? CellAt(start) : null;
			if (cell != null && start + len <= cell.S + cell.L) { yield return PF[cell.S][key]; yield break; }
			if (para)
			{
				int a = ParaStart(start), e = ParaEnd(start + len);
				if (a >= Len) { yield return PfAt(a)[key]; yield break; }
				for (int i = a; i <= e && i < Len; i = ParaEnd(i) + 1) yield return PF[i][key];
				if (e >= Len && Len > 0 && T[Len - 1] == '\n') yield return EndPF[key];
			}
			else if (len == 0) yield return CfAt(start)[key];
			else for (int i = start; i < start + len && i < Len; i++) yield return CF[i][key];
		}

		internal int ParagraphCount { get { return T.ToString().Count(c => c == '\n') + 1; } }

		// ---------- Ausschnitt kopieren / einfügen ----------
		internal Part Extract(int start, int len)
		{
			var p = new Part(null, null);
			p.T.Append(T.ToString(start, len));
			p.CF.AddRange(CF.GetRange(start, len)); p.PF.AddRange(PF.GetRange(start, len));
			p.EndPF = PfAt(start + len); p.InCF = CfAt(start + len);
			foreach (var o in Objs)
			{
				var r = (IRange)o;
				if (r.S >= start && r.S + r.L <= start + len && (r.L > 0 || r.S < start + len || start + len == Len))
				{
					var c = Store.CloneObj(o); var cr = (IRange)c; cr.S -= start; p.Objs.Add(c);
				}
			}
			return p;
		}
		internal void Insert(int pos, Part src)
		{
			Replace(pos, 0, src.T.ToString(), src.InCF);
			for (int i = 0; i < src.Len; i++) { CF[pos + i] = src.CF[i]; PF[pos + i] = src.PF[i]; }
			foreach (var o in src.Objs)
			{
				var c = Store.CloneObj(o); ((IRange)c).S += pos; Attach(c); Objs.Add(c);
			}
			foreach (var o in Objs.OfType<DocumentLink>().Where(d => d.PendingTarget != null).ToList())
			{
				var root = Owner?.Main ?? this;
				o.DocumentTarget = root.Objs.OfType<DocumentTarget>().FirstOrDefault(t => t.TargetName == o.PendingTarget);
				o.PendingTarget = null;
			}
			Owner?.AfterChange(this);
		}
		internal void Attach(object o)
		{
			if (o is TextField f) f.Part = this;
			else if (o is PageNumberField pn) pn.Part = this;
			else if (o is DocumentTarget t) t.Part = this;
			else if (o is Table tb) { tb.Part = this; }
			else if (o is FrameBase fr) fr.Part = this;
			else if (o is SubTextPart sp) sp.Part = this;
		}
		internal object Keep;
		/// <summary>Ersetzt den Text eines Objekts; das Objekt umfasst danach genau den neuen Text.</summary>
		internal void SetRangeText(IRange r, string s, int keepEnd = 0)
		{
			s = Norm(s); int st = r.S, l = Math.Max(0, r.L - keepEnd);
			var cf = l > 0 ? CF[st] : CfAt(st);
			Keep = r;
			try { Replace(st, l, s, cf); } finally { Keep = null; }
			r.S = st; r.L = s.Length + keepEnd;
		}
		internal void Clear()
		{
			foreach (var f in Objs.OfType<TextField>().ToList()) f.RemoveFrom(true);
			T.Clear(); CF.Clear(); PF.Clear(); Objs.Clear(); EndPF = Bag.Empty; SelStart = SelLength = 0;
		}
	}

	/// <summary>Lesen und Schreiben des internen Formats (eigene Binärserialisierung des Modells).</summary>
	internal static class Store
	{
		/// <summary>
		/// Documents this stub saves in the internal format start with this marker and use a layout
		/// of their own. TX Text Control cannot read them as its internal format, and this stub
		/// cannot read the control's own files.
		/// </summary>
		const string Magic = "TXSTANDIN1";

		internal static object CloneObj(object o)
		{
			var ms = new MemoryStream(); var w = new BinaryWriter(ms);
			var bags = new List<Bag>();
			WriteObj(w, o, bags);
			w.Flush(); ms.Position = 0;
			var r = new BinaryReader(ms);
			return ReadObj(r, bags);
		}

		internal static void WriteValue(BinaryWriter w, object v)
		{
			switch (v)
			{
				case null: w.Write('n'); break;
				case string s: w.Write('s'); w.Write(s); break;
				case bool b: w.Write('b'); w.Write(b); break;
				case char ch: w.Write('h'); w.Write((int)ch); break;
				case double d: w.Write('d'); w.Write(d); break;
				case Color c: w.Write('c'); w.Write(c.ToArgb()); break;
				case Enum e: w.Write('e'); w.Write(e.GetType().FullName); w.Write(Convert.ToInt32(e)); break;
				case int i: w.Write('i'); w.Write(i); break;
				case int[] a: w.Write('a'); w.Write(a.Length); foreach (var x in a) w.Write(x); break;
				case TabType[] t: w.Write('t'); w.Write(t.Length); foreach (var x in t) w.Write((int)x); break;
				case byte[] ba: w.Write('B'); w.Write(ba.Length); w.Write(ba); break;
				case string[] sa: w.Write('S'); w.Write(sa.Length); foreach (var x in sa) w.Write(x ?? ""); break;
				default: w.Write('s'); w.Write(v.ToString()); break;
			}
		}
		internal static object ReadValue(BinaryReader r)
		{
			char t = r.ReadChar();
			switch (t)
			{
				case 's': return r.ReadString();
				case 'b': return r.ReadBoolean();
				case 'h': return (char)r.ReadInt32();
				case 'd': return r.ReadDouble();
				case 'c': return Color.FromArgb(r.ReadInt32());
				case 'e': { var ty = typeof(Store).Assembly.GetType(r.ReadString()); int v = r.ReadInt32(); return ty != null ? Enum.ToObject(ty, v) : (object)v; }
				case 'i': return r.ReadInt32();
				case 'a': { var a = new int[r.ReadInt32()]; for (int i = 0; i < a.Length; i++) a[i] = r.ReadInt32(); return a; }
				case 't': { var a = new TabType[r.ReadInt32()]; for (int i = 0; i < a.Length; i++) a[i] = (TabType)r.ReadInt32(); return a; }
				case 'B': return r.ReadBytes(r.ReadInt32());
				case 'S': { var a = new string[r.ReadInt32()]; for (int i = 0; i < a.Length; i++) a[i] = r.ReadString(); return a; }
				default: return null;
			}
		}
		static void WriteBag(BinaryWriter w, Bag b)
		{
			w.Write(b.V.Count);
			foreach (var kv in b.V) { w.Write(kv.Key); WriteValue(w, kv.Value); }
		}
		static Bag ReadBag(BinaryReader r)
		{
			var d = new Dictionary<string, object>(); int n = r.ReadInt32();
			for (int i = 0; i < n; i++) { var k = r.ReadString(); d[k] = ReadValue(r); }
			return new Bag(d);
		}
		static int BagIndex(List<Bag> bags, Bag b)
		{
			int i = bags.IndexOf(b); if (i < 0) { bags.Add(b); i = bags.Count - 1; }
			return i;
		}

		/// <summary>Objekt als Liste (Art, Eigenschaftswerte) schreiben.</summary>
		static void WriteObj(BinaryWriter w, object o, List<Bag> bags)
		{
			var r = (IRange)o;
			w.Write(o.GetType().FullName); w.Write(r.S); w.Write(r.L);
			var props = PropsOf(o);
			w.Write(props.Count);
			foreach (var kv in props) { w.Write(kv.Key); WriteValue(w, kv.Value); }
			if (o is Table t)
			{
				w.Write(t.CellList.Count);
				foreach (var c in t.CellList) { w.Write(c.S); w.Write(c.L); w.Write(c.Row); w.Write(c.Column); WriteBag(w, c.Fmt); }
				w.Write(t.ColList.Count);
				foreach (var c in t.ColList) { w.Write(c.W); WriteBag(w, c.Fmt); }
				w.Write(t.RowList.Count);
				foreach (var c in t.RowList) { w.Write(c.H); w.Write(c.Header); }
			}
		}
		static object ReadObj(BinaryReader r, List<Bag> bags)
		{
			var tn = r.ReadString(); int s = r.ReadInt32(), l = r.ReadInt32();
			var ty = typeof(Store).Assembly.GetType(tn);
			var o = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(ty);
			Init(o);
			((IRange)o).S = s; ((IRange)o).L = l;
			int n = r.ReadInt32(); var props = new Dictionary<string, object>();
			for (int i = 0; i < n; i++) { var k = r.ReadString(); props[k] = ReadValue(r); }
			SetProps(o, props);
			if (o is Table t)
			{
				int nc = r.ReadInt32();
				for (int i = 0; i < nc; i++) { var c = new TableCell(t) { S = r.ReadInt32(), L = r.ReadInt32(), Row = r.ReadInt32(), Column = r.ReadInt32() }; c.Fmt = ReadBag(r); t.CellList.Add(c); }
				nc = r.ReadInt32();
				for (int i = 0; i < nc; i++) t.ColList.Add(new TableColumn(t) { W = r.ReadInt32(), Fmt = ReadBag(r) });
				nc = r.ReadInt32();
				for (int i = 0; i < nc; i++) t.RowList.Add(new TableRow(t) { H = r.ReadInt32(), Header = r.ReadBoolean() });
			}
			return o;
		}
		static void Init(object o)
		{
			if (o is TextField f) { f.Props = new Dictionary<string, object>(); }
			if (o is Table t) { t.CellList = new List<TableCell>(); t.ColList = new List<TableColumn>(); t.RowList = new List<TableRow>(); }
			if (o is FrameBase fb) fb.Props = new Dictionary<string, object>();
		}
		static Dictionary<string, object> PropsOf(object o)
		{
			var d = new Dictionary<string, object>();
			if (o is TextField f) { foreach (var kv in f.Props) d[kv.Key] = kv.Value; if (f is DocumentLink dl && !(f is HypertextLink)) d["#target"] = dl.DocumentTarget?.TargetName ?? dl.PendingTarget; }
			else if (o is FrameBase fb) foreach (var kv in fb.Props) d[kv.Key] = kv.Value;
			else if (o is DocumentTarget t) d["TargetName"] = t.TargetName;
			else if (o is PageNumberField p) d["ShowNumberOfPages"] = p.ShowNumberOfPages;
			else if (o is SubTextPart sp) { d["Name"] = sp.Name; d["ID"] = sp.ID; d["HighlightMode"] = sp.HighlightMode; }
			else if (o is Table tb) d["ID"] = tb.ID;
			return d;
		}
		static void SetProps(object o, Dictionary<string, object> d)
		{
			object v;
			if (o is TextField f) { foreach (var kv in d) if (!kv.Key.StartsWith("#")) f.Props[kv.Key] = kv.Value; if (d.TryGetValue("#target", out v)) ((DocumentLink)f).PendingTarget = v as string; }
			else if (o is FrameBase fb) foreach (var kv in d) fb.Props[kv.Key] = kv.Value;
			else if (o is DocumentTarget t) t.TargetName = d["TargetName"] as string;
			else if (o is PageNumberField p) p.ShowNumberOfPages = (bool)d["ShowNumberOfPages"];
			else if (o is SubTextPart sp) { sp.Name = d["Name"] as string; sp.ID = (int)d["ID"]; sp.HighlightMode = (HighlightMode)d["HighlightMode"]; }
			else if (o is Table tb) tb.ID = (int)d["ID"];
		}

		internal static void WritePart(BinaryWriter w, Part p)
		{
			var bags = new List<Bag>();
			var cf = p.CF.Select(b => BagIndex(bags, b)).ToList();
			var pf = p.PF.Select(b => BagIndex(bags, b)).ToList();
			int e = BagIndex(bags, p.EndPF), ic = BagIndex(bags, p.Len > 0 ? p.CF[0] : p.InCF);
			w.Write(bags.Count); foreach (var b in bags) WriteBag(w, b);
			w.Write(p.T.ToString());
			foreach (var i in cf) w.Write(i);
			foreach (var i in pf) w.Write(i);
			w.Write(e); w.Write(ic);
			w.Write(p.Objs.Count); foreach (var o in p.Objs) WriteObj(w, o, bags);
		}
		internal static void ReadPart(BinaryReader r, Part p)
		{
			var bags = new List<Bag>(); int n = r.ReadInt32();
			for (int i = 0; i < n; i++) bags.Add(ReadBag(r));
			p.T.Clear(); p.T.Append(r.ReadString());
			p.CF.Clear(); p.PF.Clear();
			for (int i = 0; i < p.T.Length; i++) p.CF.Add(bags[r.ReadInt32()]);
			for (int i = 0; i < p.T.Length; i++) p.PF.Add(bags[r.ReadInt32()]);
			p.EndPF = bags[r.ReadInt32()]; p.InCF = bags[r.ReadInt32()];
			p.Objs.Clear(); n = r.ReadInt32();
			for (int i = 0; i < n; i++) { var o = ReadObj(r, bags); p.Attach(o); p.Objs.Add(o); }
		}

		/// <summary>Ganzes Dokument (oder Ausschnitt als Haupttext) schreiben.</summary>
		internal static byte[] Save(TextControl tc, Part main, SaveSettings ss)
		{
			var ms = new MemoryStream(); var w = new BinaryWriter(ms, Encoding.UTF8);
			w.Write(Magic);
			WritePart(w, main);
			var sec = tc.SectionFmt;
			w.Write(sec.W); w.Write(sec.H); w.Write(sec.ML); w.Write(sec.MT); w.Write(sec.MR); w.Write(sec.MB); w.Write(sec.Landscape); WriteBag(w, sec.X);
			var hfs = main == tc.Main ? tc.HFList : new List<HeaderFooter>();
			w.Write(hfs.Count);
			foreach (var hf in hfs) { w.Write((int)hf.Type); w.Write(hf.Distance); WritePart(w, hf.Part); }
			var props = ss?.UserDefinedDocumentProperties ?? tc.DocProps;
			w.Write(props.D.Count);
			foreach (var kv in props.D) { w.Write(kv.Key); WriteValue(w, kv.Value); }
			w.Write(tc.StyleNames.Count); foreach (var n in tc.StyleNames) { w.Write(n); WriteBag(w, tc.StyleBag(n)); }
			w.Flush();
			return ms.ToArray();
		}
		internal static bool IsInternal(byte[] data)
		{
			try { return new BinaryReader(new MemoryStream(data), Encoding.UTF8).ReadString() == Magic; } catch { return false; }
		}
		/// <summary>Liest ein gespeichertes Dokument; hf/sec/props werden nur gesetzt, wenn full.</summary>
		internal static Part Load(TextControl tc, byte[] data, bool full, UserDefinedPropertyDictionary props)
		{
			var r = new BinaryReader(new MemoryStream(data), Encoding.UTF8);
			if (r.ReadString() != Magic) throw new FormatException("Kein internes Format");
			var p = new Part(null, null);
			ReadPart(r, p);
			double[] s = { r.ReadDouble(), r.ReadDouble(), r.ReadDouble(), r.ReadDouble(), r.ReadDouble(), r.ReadDouble() };
			bool land = r.ReadBoolean(); var secX = ReadBag(r);
			int n = r.ReadInt32(); var hfs = new List<HeaderFooter>();
			for (int i = 0; i < n; i++)
			{
				var hf = new HeaderFooter(tc, (HeaderFooterType)r.ReadInt32()) { Distance = r.ReadInt32() };
				ReadPart(r, hf.Part); hfs.Add(hf);
			}
			n = r.ReadInt32(); var d = new Dictionary<string, object>();
			for (int i = 0; i < n; i++) { var k = r.ReadString(); d[k] = ReadValue(r); }
			if (props != null) foreach (var kv in d) props.D[kv.Key] = kv.Value;
			n = r.ReadInt32(); for (int i = 0; i < n; i++) p.Styles.Add(new KeyValuePair<string, Bag>(r.ReadString(), ReadBag(r)));
			if (full)
			{
				var sec = tc.SectionFmt;
				sec.W = s[0]; sec.H = s[1]; sec.ML = s[2]; sec.MT = s[3]; sec.MR = s[4]; sec.MB = s[5]; sec.Landscape = land; sec.X = secX;
				tc.HFList.Clear(); tc.HFList.AddRange(hfs);
				tc.DocProps.D.Clear(); foreach (var kv in d) tc.DocProps.D[kv.Key] = kv.Value;
			}
			return p;
		}
	}
}
