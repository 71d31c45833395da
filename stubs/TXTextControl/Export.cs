// Stand-in (stubs/) für TX Text Control: Schreiben (RTF, HTML, Text) und Lesen (RTF, HTML, Text) des Dokumentmodells;
// geschrieben nur aus den Aufrufern in diesem Baum.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TXTextControl
{
	/// <summary>
	/// Converts a document part to RTF, HTML or plain text, and reads RTF, HTML or plain text back
	/// into a new part. Exporter writes by walking the part position by position, opening and
	/// closing table rows, paragraphs, fields and bookmarks as each position is reached. Importer
	/// scans the input once, with a hand-written RTF tokenizer or HTML regular expressions, and
	/// keeps a stack of character formats for nested groups or tags. Headers and footers go along
	/// with the main part: they are written as RTF header/footer groups or as header/footer divs,
	/// and read back into the part's header/footer list.
	/// </summary>
	internal static class Exporter
	{
		internal static byte[] Bytes(TextControl tc, Part p, StreamType type, SaveSettings ss, bool fragment)
		{
			switch (type)
			{
				case StreamType.InternalUnicodeFormat: return Store.Save(tc, p, ss);
				case StreamType.HTMLFormat: return Encoding.UTF8.GetBytes(Html(tc, p, fragment));
				case StreamType.PlainText: return Encoding.UTF8.GetBytes(Plain(p));
				case StreamType.RichTextFormat:
				// In this stub, MSWord is saved as ASCII RTF text, whereas in TX Text Control this
				// stream type stands for the binary Word document format.
				case StreamType.MSWord: return Encoding.ASCII.GetBytes(Rtf(tc, p, fragment));
				default: throw new NotSupportedException("Das Format " + type + " kann nicht gespeichert werden.");
			}
		}
		internal static string String(TextControl tc, Part p, StringStreamType type, bool fragment)
		{
			switch (type)
			{
				case StringStreamType.HTMLFormat: return Html(tc, p, fragment);
				case StringStreamType.RichTextFormat: return Rtf(tc, p, fragment);
				default: return Plain(p);
			}
		}
		static string Enc(string s) { return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }
		static bool IsHeader(HeaderFooterType t) { return (t & (HeaderFooterType.Header | HeaderFooterType.FirstPageHeader | HeaderFooterType.EvenPageHeader)) != 0; }
		internal static string Plain(Part p) { return p.T.ToString().Replace("\v", "\n").Replace("\n", "\r\n"); }

		static IEnumerable<Table> TablesOf(Part p) { return p.Objs.OfType<Table>().Where(t => t.CellList.Count > 0).OrderBy(t => t.Start0); }

		// ---------------- RTF ----------------
		internal static string Rtf(TextControl tc, Part p, bool fragment, bool view = false)
		{
			var fonts = new List<string> { "Arial" }; var colors = new List<Color>();
			if (view) foreach (var f in p.Objs.OfType<TextField>()) { var c = Shade(f); if (c.HasValue && !colors.Contains(c.Value)) colors.Add(c.Value); }
			var parts = new List<Part> { p };
			if (!fragment && tc != null && p == tc.Main) parts.AddRange(tc.HFList.Select(h => h.Part));
			foreach (var q in parts)
				foreach (var b in q.CF.Distinct())
				{
					var f = b.Get("FontName", "Arial"); if (!fonts.Contains(f)) fonts.Add(f);
					foreach (var k in new[] { "ForeColor", "TextBackColor" }) { var c = b[k]; if (c is Color cc && !colors.Contains(cc)) colors.Add(cc); }
				}
			var sb = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl");
			for (int i = 0; i < fonts.Count; i++) sb.Append(@"{\f").Append(i).Append(@"\fnil ").Append(fonts[i]).Append(";}");
			sb.Append(@"}{\colortbl;");
			foreach (var c in colors) sb.Append(@"\red").Append(c.R).Append(@"\green").Append(c.G).Append(@"\blue").Append(c.B).Append(';');
			sb.Append("}\n");
			if (tc != null)
			{
				sb.Append(@"{\stylesheet");
				for (int i = 0; i < tc.StyleNames.Count; i++)
				{
					var st = tc.StyleBag(tc.StyleNames[i]); bool cs = st.Get("#cs", false);
					sb.Append(cs ? @"{\*\cs" : @"{\s").Append(i).Append(@"\sbasedon").Append(Math.Max(0, tc.StyleNames.IndexOf(st.Get("#basedon", "")))).Append(@"\snext0");
					if (st.Get("Bold", false)) sb.Append(@"\b"); if (st.Get("Italic", false)) sb.Append(@"\i"); if (st.V.ContainsKey("FontSize")) sb.Append(@"\fs").Append(st.Get("FontSize", 240) / 10);
					sb.Append(' ').Append(tc.StyleNames[i] == "[Normal]" ? "Normal" : tc.StyleNames[i]).Append(";}");
				}
				sb.Append("}\n");
			}
			if (tc != null && !fragment)
			{
				var s = tc.SectionFmt;
				sb.AppendFormat(CultureInfo.InvariantCulture, @"\paperw{0}\paperh{1}\margl{2}\margt{3}\margr{4}\margb{5}{6}" + "\n", (int)s.W, (int)s.H, (int)s.ML, (int)s.MT, (int)s.MR, (int)s.MB, s.Landscape ? @"\landscape" : "");
				if (p == tc.Main)
					foreach (var hf in tc.HFList)
					{
						string kw = (IsHeader(hf.Type) ? "header" : "footer")
							+ (hf.Type == HeaderFooterType.FirstPageHeader || hf.Type == HeaderFooterType.FirstPageFooter ? "f" : hf.Type == HeaderFooterType.EvenPageHeader || hf.Type == HeaderFooterType.EvenPageFooter ? "l" : "");
						sb.Append(@"{\" + kw + " "); RtfBody(sb, hf.Part, fonts, colors); sb.Append("}\n");
					}
			}
			RtfBody(sb, p, fonts, colors, view);
			sb.Append("}");
			return sb.ToString();
		}
		static void RtfBody(StringBuilder sb, Part p, List<string> fonts, List<Color> colors, bool view = false)
		{
			var tables = view ? new List<Table>() : TablesOf(p).ToList();
			var fields = view ? new List<TextField>() : p.Objs.OfType<TextField>().ToList();
			var pnums = view ? new List<PageNumberField>() : p.Objs.OfType<PageNumberField>().ToList();
			Bag last = null; bool paraOpen = false;
			for (int i = 0; i <= p.Len; i++)
			{
				foreach (var f in fields.Where(f => f.S + f.L == i && f.L > 0)) sb.Append("}}");
				foreach (var f in pnums.Where(f => f.S + f.L == i)) sb.Append("}}");
				if (i == p.Len) break;
				var t = tables.FirstOrDefault(x => x.Start0 <= i && i < x.Start0 + x.Span);
				var cell = t?.CellList.FirstOrDefault(c => c.S <= i && i < c.S + c.L);
				if (cell != null && cell.Column == 1 && i == cell.S)
				{
					sb.Append(@"\trowd");
					int x = 0;
					foreach (var col in t.ColList) { x += col.W; sb.Append(@"\cellx").Append(x); }
					var row = t.RowList[cell.Row - 1];
					if (row.H > 0) sb.Append(@"\trrh").Append(row.H);
					sb.Append('\n');
				}
				if (!paraOpen || (i > 0 && p.T[i - 1] == '\n') || (cell != null && i == cell.S))
				{
					sb.Append(@"\pard"); if (cell != null) sb.Append(@"\intbl");
					RtfPara(sb, p.PF[i]); sb.Append(' '); paraOpen = true; last = null;
					var label = cell == null && !view ? ListLabel(p, i) : null;
					if (label != null) { sb.Append(@"{\pntext "); Esc(sb, label); sb.Append(@"\tab}"); }
					if (!view) foreach (var img in p.Objs.OfType<Image>().Where(x => x.S >= i && x.S <= p.ParaEnd(i) && x.Data != null)) Pict(sb, img);
				}
				foreach (var f in fields.Where(f => f.S == i && f.L > 0))
				{
					string inst = f is HypertextLink h ? "HYPERLINK \"" + h.Target + "\"" : f is DocumentLink d ? "HYPERLINK \\l \"" + d.DocumentTarget?.TargetName + "\""
						: f is ApplicationField a ? a.TypeName + string.Concat((a.Parameters ?? new string[0]).Select(x => " \"" + x.Replace("\"", "\\\"") + "\"")) : "FORMTEXT";
					sb.Append(@"{\field{\*\fldinst "); Esc(sb, inst); sb.Append(@"}{\fldrslt ");
					last = null;
				}
				if (!view) foreach (var t0 in p.Objs.OfType<DocumentTarget>().Where(x => x.S == i)) { sb.Append(@"{\*\bkmkstart "); Esc(sb, t0.TargetName); sb.Append("}"); }
				foreach (var f in pnums.Where(f => f.S == i)) { sb.Append(@"{\field{\*\fldinst " + (f.ShowNumberOfPages ? "NUMPAGES" : "PAGE") + @"}{\fldrslt "); last = null; }
				var cf = p.CF[i];
				if (view) { var hl = p.Objs.OfType<TextField>().FirstOrDefault(f => f.S <= i && i < f.S + f.L); var c = hl == null ? null : Shade(hl); if (c.HasValue) cf = cf.With("TextBackColor", c.Value); }
				if (cf != last) { RtfChar(sb, cf, fonts, colors); last = cf; }
				char ch = p.T[i];
				if (cell != null && i == cell.S + cell.L - 1) { sb.Append(@"\cell "); if (ch == '\n') sb.Append(@"\row" + "\n"); continue; }
				if (ch == '\n') sb.Append(@"\par" + "\n");
				else if (ch == '\t') sb.Append(@"\tab ");
				else if (ch == '\v') sb.Append(@"\line ");
				else EscChar(sb, ch);
			}
		}
		static void Pict(StringBuilder sb, Image img)
		{
			byte[] data = img.Data; string kind = "pngblip";
			if (data.Length > 2 && data[0] == 0xFF && data[1] == 0xD8) kind = "jpegblip";
			else if (!(data.Length > 4 && data[0] == 0x89 && data[1] == 'P'))
				using (var bmp = new Bitmap(new System.IO.MemoryStream(data))) { var ms = new System.IO.MemoryStream(); bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png); data = ms.ToArray(); }
			var sz = img.Size;
			sb.Append(@"{\pict\").Append(kind).Append(@"\picwgoal").Append(sz.Width).Append(@"\pichgoal").Append(sz.Height).Append('\n');
			foreach (var b in data) sb.Append(b.ToString("x2"));
			sb.Append("}");
		}
		/// <summary>Hintergrund eines Feldes in der Ansicht (Hervorhebung mit Deckkraft auf Weiß gemischt).</summary>
		internal static Color? Shade(TextField f)
		{
			var m = f.HighlightMode;
			if (m != HighlightMode.Always && m != HighlightMode.AlwaysOn) return null;
			var c = f.HighlightColor; int a = c.A == 0 ? 255 : c.A;
			Func<int, int> mix = v => (v * a + 255 * (255 - a)) / 255;
			return Color.FromArgb(mix(c.R), mix(c.G), mix(c.B));
		}
		static void RtfPara(StringBuilder sb, Bag b)
		{
			switch (b.Get("Alignment", HorizontalAlignment.Left))
			{
				case HorizontalAlignment.Center: sb.Append(@"\qc"); break;
				case HorizontalAlignment.Right: sb.Append(@"\qr"); break;
				case HorizontalAlignment.Justify: sb.Append(@"\qj"); break;
			}
			int li = b.Get("LeftIndent", 0), ri = b.Get("RightIndent", 0), hi = b.Get("HangingIndent", 0), sa = b.Get("BottomDistance", 0), sbf = b.Get("TopDistance", 0), ls = b.Get("LineSpacing", 100);
			if (li != 0) sb.Append(@"\li").Append(li);
			if (ri != 0) sb.Append(@"\ri").Append(ri);
			if (hi != 0) sb.Append(@"\fi").Append(-hi);
			if (sbf != 0) sb.Append(@"\sb").Append(sbf);
			if (sa != 0) sb.Append(@"\sa").Append(sa);
			if (ls != 100) sb.Append(@"\sl").Append(ls * 240 / 100).Append(@"\slmult1");
			var fr = b.Get("Frame", Frame.None);
			if ((fr & Frame.TopLine) != 0) sb.Append(@"\brdrt\brdrs");
			if ((fr & Frame.BottomLine) != 0) sb.Append(@"\brdrb\brdrs");
			if ((fr & Frame.LeftLine) != 0) sb.Append(@"\brdrl\brdrs");
			if ((fr & Frame.RightLine) != 0) sb.Append(@"\brdrr\brdrs");
			if (b.Get("PageBreakBefore", false)) sb.Append(@"\pagebb");
			var tabs = b.Get<int[]>("TabPositions", null);
			if (tabs != null) foreach (var t in tabs) sb.Append(@"\tx").Append(t);
		}
		static void RtfChar(StringBuilder sb, Bag b, List<string> fonts, List<Color> colors)
		{
			sb.Append(@"\plain\f").Append(Math.Max(0, fonts.IndexOf(b.Get("FontName", "Arial")))).Append(@"\fs").Append(b.Get("FontSize", 240) / 10);
			if (b.Get("Bold", false)) sb.Append(@"\b");
			if (b.Get("Italic", false)) sb.Append(@"\i");
			if (b.Get("Strikeout", false)) sb.Append(@"\strike");
			var u = b.Get("Underline", FontUnderlineStyle.None);
			if (u != FontUnderlineStyle.None) sb.Append((u & (FontUnderlineStyle.Dotted | FontUnderlineStyle.DottedBold)) != 0 ? @"\uld" : (u & (FontUnderlineStyle.DoubleWave | FontUnderlineStyle.DashHeavyWave)) != 0 ? @"\ulwave" : @"\ul");
			int bl = b.Get("Baseline", 0);
			if (bl > 0) sb.Append(@"\super"); else if (bl < 0) sb.Append(@"\sub");
			if (b["ForeColor"] is Color fc) sb.Append(@"\cf").Append(colors.IndexOf(fc) + 1);
			if (b["TextBackColor"] is Color bc) sb.Append(@"\cb").Append(colors.IndexOf(bc) + 1).Append(@"\highlight").Append(colors.IndexOf(bc) + 1);
			var cul = b.Get<string>("Culture", null);
			if (cul != null) try { sb.Append(@"\lang").Append(new CultureInfo(cul).LCID); } catch { }
			sb.Append(' ');
		}
		static void Esc(StringBuilder sb, string s) { foreach (var c in s ?? "") EscChar(sb, c); }
		static void EscChar(StringBuilder sb, char c)
		{
			if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
			else if (c < 128) sb.Append(c);
			else sb.Append(@"\u").Append((int)(short)c).Append('?');
		}

		// ---------------- HTML ----------------
		internal static string Html(TextControl tc, Part p, bool fragment)
		{
			var sb = new StringBuilder("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n<title></title>\n</head>\n<body>\n");
			var hfs = tc != null && !fragment && p == tc.Main ? tc.HFList : new List<HeaderFooter>();
			foreach (var hf in hfs.Where(h => IsHeader(h.Type))) { sb.Append("<div class=\"header\">\n"); HtmlBody(sb, hf.Part); sb.Append("</div>\n"); }
			HtmlBody(sb, p);
			foreach (var hf in hfs.Where(h => !IsHeader(h.Type))) { sb.Append("<div class=\"footer\">\n"); HtmlBody(sb, hf.Part); sb.Append("</div>\n"); }
			sb.Append("</body>\n</html>\n");
			return sb.ToString();
		}
		static string Css(Color c) { return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2"); }
		static void HtmlBody(StringBuilder sb, Part p)
		{
			var tables = TablesOf(p).ToList();
			int i = 0; string openList = null;
			while (i <= p.Len)
			{
				var t = tables.FirstOrDefault(x => x.Start0 == i);
				if (t != null && i < p.Len)
				{
					if (openList != null) { sb.Append("</" + openList + ">\n"); openList = null; }
					sb.Append("<table style=\"border-collapse:collapse\">\n");
					foreach (var row in t.RowList)
					{
						sb.Append("<tr").Append(row.H > 0 ? " style=\"height:" + row.H / 20 + "pt\"" : "").Append(">");
						foreach (var c in t.CellList.Where(c => c.Row == row.Row).OrderBy(c => c.Column))
						{
							var f = new TableCellFormat(c.Fmt);
							int span = c.Fmt.Get("#span", 1);
							if (span > 1) sb.Append("<").Append(row.Header ? "th" : "td").Append(" colspan=\"").Append(span).Append('"');
							sb.AppendFormat(span > 1 ? " style=\"width:{1}pt;" : "<{0} style=\"width:{1}pt;border-left:{2}pt solid {3};border-right:{4}pt solid {5};border-top:{6}pt solid {7};border-bottom:{8}pt solid {9};padding:{10}pt {11}pt {12}pt {13}pt;vertical-align:{14}\">",
								row.Header ? "th" : "td", t.ColList[Math.Min(c.Column, t.ColList.Count) - 1].W / 20, f.LeftBorderWidth / 20.0, Css(f.LeftBorderColor ?? Color.Black), f.RightBorderWidth / 20.0, Css(f.RightBorderColor ?? Color.Black),
								f.TopBorderWidth / 20.0, Css(f.TopBorderColor ?? Color.Black), f.BottomBorderWidth / 20.0, Css(f.BottomBorderColor ?? Color.Black),
								f.TopTextDistance / 20, f.RightTextDistance / 20, f.BottomTextDistance / 20, f.LeftTextDistance / 20, f.VerticalAlignment.ToString().ToLower().Replace("center", "middle"));
							Runs(sb, p, c.S, c.S + c.L - 1);
							sb.Append(row.Header ? "</th>" : "</td>");
						}
						sb.Append("</tr>\n");
					}
					sb.Append("</table>\n");
					i = t.Start0 + t.Span; continue;
				}
				int e = p.ParaEnd(i);
				var nextT = tables.FirstOrDefault(x => x.Start0 > i && x.Start0 <= e);
				if (nextT != null) e = nextT.Start0 - 1;
				var pf = p.PfAt(i);
				var list = pf.Get("L.Type", ListType.None);
				string want = list == ListType.None ? null : list == ListType.Bulleted ? "ul" : "ol";
				if (want != openList) { if (openList != null) sb.Append("</" + openList + ">\n"); if (want != null) sb.Append("<" + want + ">\n"); openList = want; }
				sb.Append(list == ListType.None ? "<p" : "<li").Append(" style=\"margin:0;").Append(ParaCss(pf)).Append("\">");
				Runs(sb, p, i, Math.Min(e, p.Len));
				if (e == i) sb.Append("&nbsp;");
				sb.Append(list == ListType.None ? "</p>\n" : "</li>\n");
				if (e >= p.Len) break;
				i = e + 1;
			}
			if (openList != null) sb.Append("</" + openList + ">\n");
		}

		/// <summary>Aufzählungszeichen bzw. Nummer des Absatzes, der bei pos beginnt (oder null).</summary>
		internal static string ListLabel(Part p, int pos)
		{
			var pf = p.PfAt(pos); var type = pf.Get("L.Type", ListType.None);
			if (type == ListType.None) return null;
			if (type == ListType.Bulleted) return pf.Get("L.BulletCharacter", '•').ToString();
			int n = pf.Get("L.FirstNumber", 1);
			for (int a = pos; a > 0 && !pf.Get("L.RestartNumbering", false);)
			{
				int prev = p.ParaStart(a - 1);
				var q = p.PfAt(prev);
				if (q.Get("L.Type", ListType.None) != type) break;
				n++; a = prev; pf = q;
			}
			pf = p.PfAt(pos);
			string num;
			switch (pf.Get("L.NumberFormat", NumberFormat.ArabicNumbers))
			{
				case NumberFormat.Letters: case NumberFormat.NumberLowerCase: num = ((char)('a' + (n - 1) % 26)).ToString(); break;
				case NumberFormat.CapitalLetters: case NumberFormat.UpperCaseLetter: num = ((char)('A' + (n - 1) % 26)).ToString(); break;
				case NumberFormat.RomanNumbers: num = Roman(n).ToLower(); break;
				case NumberFormat.CapitalRomanNumbers: num = Roman(n); break;
				default: num = n.ToString(); break;
			}
			return pf.Get("L.TextBeforeNumber", "") + num + pf.Get("L.TextAfterNumber", ".");
		}
		static string Roman(int n)
		{
			var sb = new StringBuilder(); int[] v = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 }; string[] r = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
			for (int i = 0; i < v.Length; i++) while (n >= v[i]) { sb.Append(r[i]); n -= v[i]; }
			return sb.ToString();
		}
		static string ParaCss(Bag b)
		{
			var s = new StringBuilder();
			var a = b.Get("Alignment", HorizontalAlignment.Left);
			if (a != HorizontalAlignment.Left) s.Append("text-align:").Append(a == HorizontalAlignment.Justify ? "justify" : a.ToString().ToLower()).Append(';');
			int li = b.Get("LeftIndent", 0), ri = b.Get("RightIndent", 0), hi = b.Get("HangingIndent", 0), sbf = b.Get("TopDistance", 0), sa = b.Get("BottomDistance", 0), ls = b.Get("LineSpacing", 100);
			if (li != 0) s.Append("margin-left:").Append(li / 20).Append("pt;");
			if (ri != 0) s.Append("margin-right:").Append(ri / 20).Append("pt;");
			if (hi != 0) s.Append("text-indent:").Append(-hi / 20).Append("pt;");
			if (sbf != 0) s.Append("margin-top:").Append(sbf / 20).Append("pt;");
			if (sa != 0) s.Append("margin-bottom:").Append(sa / 20).Append("pt;");
			if (ls != 100) s.Append("line-height:").Append(ls).Append("%;");
			var fr = b.Get("Frame", Frame.None);
			foreach (var x in new[] { Tuple.Create(Frame.TopLine, "top"), Tuple.Create(Frame.BottomLine, "bottom"), Tuple.Create(Frame.LeftLine, "left"), Tuple.Create(Frame.RightLine, "right") })
				if ((fr & x.Item1) != 0) s.Append("border-").Append(x.Item2).Append(":1pt solid black;");
			if (b["BackColor"] is Color bc) s.Append("background-color:").Append(Css(bc)).Append(';');
			return s.ToString();
		}
		static void Runs(StringBuilder sb, Part p, int from, int to)
		{
			var fields = p.Objs.OfType<TextField>().Where(f => f.L > 0).ToList();
			var frames = p.Objs.OfType<Image>().ToList();
			int i = from;
			while (i <= to)
			{
				foreach (var img in frames.Where(f => f.S == i && f.Data != null))
				{
					var sz = img.Size;
					sb.AppendFormat("<img src=\"data:image/png;base64,{0}\" style=\"width:{1}pt;height:{2}pt\" alt=\"\">", Convert.ToBase64String(img.Data), sz.Width / 20, sz.Height / 20);
				}
				if (i >= to) break;
				var fld = fields.FirstOrDefault(f => f.S == i);
				int end = fld != null ? Math.Min(fld.S + fld.L, to) : to;
				var nf = fields.Where(f => f.S > i && f.S < end).Select(f => f.S).DefaultIfEmpty(end).Min();
				var nimg = frames.Where(f => f.S > i && f.S < end).Select(f => f.S).DefaultIfEmpty(end).Min();
				end = Math.Min(end, Math.Min(nf, nimg));
				if (fld is HypertextLink h) sb.Append("<a href=\"").Append(Enc(h.Target)).Append("\">");
				else if (fld is DocumentLink d) sb.Append("<a href=\"#").Append(Enc(d.DocumentTarget?.TargetName)).Append("\">");
				else if (fld is ApplicationField a) sb.Append("<span class=\"field\" title=\"").Append(Enc(a.Name)).Append("\">");
				foreach (var t in p.Objs.OfType<DocumentTarget>().Where(t => t.S == i)) sb.Append("<a name=\"").Append(Enc(t.TargetName)).Append("\"></a>");
				int k = i;
				while (k < end)
				{
					int j = k; var cf = p.CF[k];
					while (j < end && p.CF[j] == cf) j++;
					Run(sb, cf, p.T.ToString(k, j - k));
					k = j;
				}
				if (fld is DocumentLink) sb.Append("</a>"); else if (fld is ApplicationField) sb.Append("</span>");
				i = end;
			}
		}
		static void Run(StringBuilder sb, Bag b, string text)
		{
			string t = Enc(text).Replace("\t", "&emsp;").Replace("\v", "<br>").Replace("\n", "");
			var style = new StringBuilder();
			style.Append("font-family:'").Append(b.Get("FontName", "Arial")).Append("';font-size:").Append((b.Get("FontSize", 240) / 20.0).ToString(CultureInfo.InvariantCulture)).Append("pt;");
			if (b["ForeColor"] is Color fc) style.Append("color:").Append(Css(fc)).Append(';');
			if (b["TextBackColor"] is Color bc && bc.A > 0) style.Append("background-color:").Append(Css(bc)).Append(';');
			var open = new StringBuilder("<span style=\"" + style + "\">"); var close = new StringBuilder();
			void Tag(bool on, string tag) { if (on) { open.Append('<').Append(tag).Append('>'); close.Insert(0, "</" + tag + ">"); } }
			Tag(b.Get("Bold", false), "strong"); Tag(b.Get("Italic", false), "em");
			Tag(b.Get("Underline", FontUnderlineStyle.None) != FontUnderlineStyle.None, "u"); Tag(b.Get("Strikeout", false), "s");
			int bl = b.Get("Baseline", 0); Tag(bl > 0, "sup"); Tag(bl < 0, "sub");
			sb.Append(open).Append(t).Append(close).Append("</span>");
		}
	}

	internal static class Importer
	{
		internal static StreamType Map(StringStreamType t)
		{
			return t == StringStreamType.HTMLFormat ? StreamType.HTMLFormat : t == StringStreamType.RichTextFormat ? StreamType.RichTextFormat : StreamType.PlainText;
		}
		internal static Part Read(TextControl tc, byte[] data, StreamType type)
		{
			if (Store.IsInternal(data)) return Store.Load(tc, data, false, null);
			if (Array.IndexOf(data, (byte)0) >= 0) throw new FormatException("Unbekanntes Dokumentformat.");
			string s = Decode(data);
			if (s.TrimStart().StartsWith(@"{\rtf")) return Rtf(tc, s);
			switch (type)
			{
				case StreamType.HTMLFormat: return Html(tc, s);
				// In this stub, an MSWord stream that does not start as RTF is read as plain text,
				// and any input containing a zero byte is rejected above; TX Text Control instead
				// loads binary Word documents for this type.
				case StreamType.PlainText: case StreamType.RichTextFormat: case StreamType.MSWord: return Plain(tc, s);
				default: throw new NotSupportedException("Das Format " + type + " kann nicht geladen werden.");
			}
		}
		static string Decode(byte[] d)
		{
			try { return new UTF8Encoding(false, true).GetString(d).TrimStart('\uFEFF'); }
			catch { return Encoding.GetEncoding(1252).GetString(d); }
		}
		static Part NewPart(TextControl tc) { var p = new Part(null, null); p.InCF = tc?.DefaultCF() ?? Bag.Empty; return p; }
		static Part Plain(TextControl tc, string s)
		{
			var p = NewPart(tc); p.Replace(0, 0, s, p.InCF, Bag.Empty); return p;
		}

		/// <summary>Kleiner RTF-Leser: Zeichen- und Absatzformate, Felder als Text, Tabellen als Zeilen.</summary>
		static Part Rtf(TextControl tc, string rtf, Dictionary<int, string> fonts = null, List<Color> colors = null)
		{
			var p = NewPart(tc);
			fonts = fonts ?? new Dictionary<int, string>(); colors = colors ?? new List<Color> { Color.Black };
			var stack = new Stack<Tuple<Bag, bool, int>>();
			Bag cf = p.InCF, pf = Bag.Empty; bool skip = false; int uc = 1, skipChars = 0;
			int i = 0;
			void Emit(string s) { if (skip || s.Length == 0) return; p.Replace(p.Len, 0, s, cf, pf); }
			var fields = new Stack<Tuple<int, int, string>>();
			Table tbl = null; int cellStart = 0, rowEnd = -1, lastX = 0; var widths = new List<int>();
			Action finish = () =>
			{
				if (tbl == null) return;
				if (tbl.CellList.Count > 0) { p.Objs.Add(tbl); TableOps.Renumber(tbl); for (int k = 0; k < tbl.ColList.Count && k < widths.Count; k++) tbl.ColList[k].W = widths[k]; }
				tbl = null;
			};
			while (i < rtf.Length)
			{
				char c = rtf[i];
				if (c == '{') { stack.Push(Tuple.Create(cf, skip, uc)); i++; continue; }
				if (c == '}')
				{
					if (stack.Count > 0) { var t = stack.Pop(); cf = t.Item1; skip = t.Item2; uc = t.Item3; }
					if (fields.Count > 0 && stack.Count < fields.Peek().Item1) { var f = fields.Pop(); MakeField(p, f.Item2, f.Item3); }
					i++; continue;
				}
				if (c == '\\')
				{
					i++;
					if (i >= rtf.Length) break;
					char n = rtf[i];
					if (n == '\\' || n == '{' || n == '}') { if (skipChars > 0) skipChars--; else Emit(n.ToString()); i++; continue; }
					if (n == '\'') { var hex = rtf.Substring(i + 1, 2); i += 3; if (skipChars > 0) { skipChars--; continue; } Emit(Encoding.GetEncoding(1252).GetString(new[] { Convert.ToByte(hex, 16) })); continue; }
					if (n == '*') { skip = true; i++; continue; }
					if (!char.IsLetter(n)) { if (n == '~') Emit("\u00A0"); if (n == '\n' || n == '\r') Emit("\n"); i++; continue; }
					int a = i; while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
					string w = rtf.Substring(a, i - a); int? num = null;
					int b0 = i; if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) { i++; while (i < rtf.Length && char.IsDigit(rtf[i])) i++; num = int.Parse(rtf.Substring(b0, i - b0)); }
					if (i < rtf.Length && rtf[i] == ' ') i++;
					int v = num ?? 1;
					switch (w)
					{
						case "fonttbl": ReadFontTable(rtf, ref i, fonts); skip = stack.Pop().Item2; break;
						case "colortbl": ReadColorTable(rtf, ref i, colors); skip = stack.Pop().Item2; break;
						case "stylesheet": ReadStyles(rtf, ref i, p, fonts, colors); skip = stack.Pop().Item2; break;
						case "pict": ReadPict(rtf, ref i, p); skip = stack.Pop().Item2; break;
						case "field": fields.Push(Tuple.Create(stack.Count, p.Len, "")); break;
						case "fldinst": case "bkmkstart":
							{
								int depth = 1; var sbi = new StringBuilder();
								while (i < rtf.Length && depth > 0)
								{
									char ch = rtf[i];
									if (ch == '\\' && i + 1 < rtf.Length && "\\{}\"".IndexOf(rtf[i + 1]) >= 0) { sbi.Append(rtf[i + 1]); i += 2; continue; }
									if (ch == '\\') { i++; while (i < rtf.Length && char.IsLetterOrDigit(rtf[i])) i++; if (i < rtf.Length && rtf[i] == ' ') i++; continue; }
									if (ch == '{') depth++; else if (ch == '}') depth--;
									if (depth > 0 && ch != '{') sbi.Append(ch);
									i++;
								}
								skip = stack.Pop().Item2;
								if (w == "bkmkstart") { var t = new DocumentTarget(sbi.ToString().Trim()); t.S = p.Len; t.Part = p; p.Objs.Add(t); }
								else if (fields.Count > 0) { var f = fields.Pop(); fields.Push(Tuple.Create(f.Item1, p.Len, sbi.ToString().Trim())); }
								break;
							}
						case "header": case "footer": case "headerf": case "footerf": case "headerl": case "footerl":
							{
								int a0 = i, depth = 1;
								while (i < rtf.Length && depth > 0) { if (rtf[i] == '\\') i++; else if (rtf[i] == '{') depth++; else if (rtf[i] == '}') depth--; i++; }
								var type = w.StartsWith("header") ? (w.EndsWith("f") ? HeaderFooterType.FirstPageHeader : w.EndsWith("l") ? HeaderFooterType.EvenPageHeader : HeaderFooterType.Header)
									: (w.EndsWith("f") ? HeaderFooterType.FirstPageFooter : w.EndsWith("l") ? HeaderFooterType.EvenPageFooter : HeaderFooterType.Footer);
								p.HFs.Add(Tuple.Create(type, Rtf(tc, "{" + rtf.Substring(a0, Math.Max(0, i - a0 - 1)) + "}", fonts, colors)));
								skip = stack.Pop().Item2;
								break;
							}
						case "info": case "pntext": case "themedata": case "colorschememapping": case "latentstyles": case "listtable": case "listoverridetable": case "generator": case "xmlnstbl": case "rsidtbl": case "mmathPr": case "datastore": case "object":
							skip = true; break;
						case "par": Emit("\n"); break;
						case "line": Emit("\v"); break;
						case "tab": Emit("\t"); break;
						case "trowd":
							if (tbl != null && rowEnd != p.Len) finish();
							if (tbl == null) { tbl = new Table { ID = 10 + p.Objs.OfType<Table>().Count(), Part = p }; widths.Clear(); }
							cellStart = p.Len; lastX = 0;
							break;
						case "cellx": if (tbl != null && tbl.CellList.Count == 0) widths.Add(v - lastX); lastX = v; break;
						case "cell":
							Emit("\t");
							if (tbl != null) { tbl.CellList.Add(new TableCell(tbl) { S = cellStart, L = p.Len - cellStart }); cellStart = p.Len; }
							break;
						case "row":
							if (p.Len > 0 && p.T[p.Len - 1] == '\t') p.Replace(p.Len - 1, 1, "\n", cf, pf); else Emit("\n");
							rowEnd = p.Len;
							break;
						case "pard": pf = Bag.Empty; break;
						case "plain": cf = p.InCF.With("Bold", null).With("Italic", null); break;
						case "f": cf = cf.With("FontName", fonts.ContainsKey(v) ? fonts[v] : cf.Get("FontName", "Arial")); break;
						case "fs": cf = cf.With("FontSize", v * 10); break;
						case "b": cf = cf.With("Bold", v != 0 ? (object)true : null); break;
						case "i": cf = cf.With("Italic", v != 0 ? (object)true : null); break;
						case "strike": cf = cf.With("Strikeout", v != 0 ? (object)true : null); break;
						case "ul": cf = cf.With("Underline", v != 0 ? (object)FontUnderlineStyle.Single : null); break;
						case "uld": cf = cf.With("Underline", FontUnderlineStyle.Dotted); break;
						case "ulwave": cf = cf.With("Underline", FontUnderlineStyle.DoubleWave); break;
						case "ulnone": cf = cf.With("Underline", null); break;
						case "super": cf = cf.With("Baseline", 60); break;
						case "sub": cf = cf.With("Baseline", -60); break;
						case "nosupersub": cf = cf.With("Baseline", null); break;
						case "cf": cf = cf.With("ForeColor", v > 0 && v < colors.Count ? (object)colors[v] : null); break;
						case "highlight": case "cb": cf = cf.With("TextBackColor", v > 0 && v < colors.Count ? (object)colors[v] : null); break;
						case "qc": pf = pf.With("Alignment", HorizontalAlignment.Center); break;
						case "qr": pf = pf.With("Alignment", HorizontalAlignment.Right); break;
						case "qj": pf = pf.With("Alignment", HorizontalAlignment.Justify); break;
						case "ql": pf = pf.With("Alignment", HorizontalAlignment.Left); break;
						case "li": pf = pf.With("LeftIndent", v); break;
						case "ri": pf = pf.With("RightIndent", v); break;
						case "fi": pf = pf.With("HangingIndent", -v); break;
						case "sb": pf = pf.With("TopDistance", v); break;
						case "sa": pf = pf.With("BottomDistance", v); break;
						case "uc": uc = v; break;
						case "u": Emit(((char)(v < 0 ? v + 65536 : v)).ToString()); skipChars = uc; break;
						case "emdash": Emit("—"); break;
						case "endash": Emit("–"); break;
						case "bullet": Emit("•"); break;
						case "lquote": Emit("‘"); break;
						case "rquote": Emit("’"); break;
						case "ldblquote": Emit("“"); break;
						case "rdblquote": Emit("”"); break;
					}
					continue;
				}
				if (c == '\r' || c == '\n') { i++; continue; }
				if (skipChars > 0) { skipChars--; i++; continue; }
				Emit(c.ToString()); i++;
			}
			finish();
			if (p.Len > 0 && p.T[p.Len - 1] == '\n' && !p.Objs.OfType<Table>().Any(t => t.Start0 + t.Span == p.Len)) p.Replace(p.Len - 1, 1, "", null);
			return p;
		}
		static void ReadFontTable(string rtf, ref int i, Dictionary<int, string> fonts)
		{
			int depth = 1;
			var cur = new StringBuilder(); int num = 0;
			while (i < rtf.Length && depth > 0)
			{
				char c = rtf[i];
				if (c == '{') { depth++; cur.Clear(); i++; }
				else if (c == '}') { depth--; i++; }
				else if (c == '\\')
				{
					int a = ++i; while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
					string w = rtf.Substring(a, i - a); int b = i;
					while (i < rtf.Length && (char.IsDigit(rtf[i]) || rtf[i] == '-')) i++;
					if (w == "f" && i > b) num = int.Parse(rtf.Substring(b, i - b));
					if (i < rtf.Length && rtf[i] == ' ') i++;
					if (w == "" && i < rtf.Length) i++;
				}
				else if (c == ';') { fonts[num] = cur.ToString().Trim(); cur.Clear(); i++; }
				else { cur.Append(c); i++; }
			}
		}
		static void MakeField(Part p, int start, string inst)
		{
			var tok = Regex.Matches(inst, "\"((?:\\\\.|[^\"\\\\])*)\"|(\\S+)").Cast<Match>().Select(m => m.Groups[1].Success ? m.Groups[1].Value.Replace("\\\"", "\"") : m.Groups[2].Value).ToList();
			if (tok.Count == 0 || p.Len <= start) return;
			object o;
			if (tok[0] == "PAGE" || tok[0] == "NUMPAGES") o = new PageNumberField { ShowNumberOfPages = tok[0] == "NUMPAGES", S = start, L = p.Len - start, Part = p };
			else
			{
				TextField f;
				if (tok[0] == "HYPERLINK" && tok.Count > 2 && tok[1] == "\\l") f = new DocumentLink("", null) { PendingTarget = tok[2] };
				else if (tok[0] == "HYPERLINK") f = new HypertextLink("", tok.Count > 1 ? tok[1] : "");
				else f = new ApplicationField(ApplicationFieldFormat.MergeFieldMSWord, tok[0], "", tok.Skip(1).ToArray());
				f.S = start; f.L = p.Len - start; f.Part = p; o = f;
			}
			p.Objs.Add(o);
		}
		static void ReadPict(string rtf, ref int i, Part p)
		{
			int depth = 1; var hex = new StringBuilder(); int w = 0, h = 0;
			while (i < rtf.Length && depth > 0)
			{
				char c = rtf[i];
				if (c == '{') { depth++; i++; }
				else if (c == '}') { depth--; i++; }
				else if (c == '\\')
				{
					int a = ++i; while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
					string word = rtf.Substring(a, i - a); int s = i; while (i < rtf.Length && (char.IsDigit(rtf[i]) || rtf[i] == '-')) i++;
					int v = i > s ? int.Parse(rtf.Substring(s, i - s)) : 0;
					if (word == "picwgoal") w = v; else if (word == "pichgoal") h = v;
					if (i < rtf.Length && rtf[i] == ' ') i++;
				}
				else { if (depth == 1 && Uri.IsHexDigit(c)) hex.Append(c); i++; }
			}
			try
			{
				var data = new byte[hex.Length / 2];
				for (int k = 0; k < data.Length; k++) data[k] = Convert.ToByte(hex.ToString(2 * k, 2), 16);
				var img = new Image(data);
				if (w > 0 && h > 0) img.Size = new Size(w, h);
				img.S = p.Len; img.Part = p; p.Objs.Add(img);
			}
			catch { }
		}
		static void ReadStyles(string rtf, ref int i, Part p, Dictionary<int, string> fonts, List<Color> colors)
		{
			int depth = 1, num = 0; var cur = new StringBuilder(); var bag = Bag.Empty; var names = new Dictionary<int, string>();
			while (i < rtf.Length && depth > 0)
			{
				char c = rtf[i];
				if (c == '{') { depth++; cur.Clear(); bag = Bag.Empty; num = 0; i++; }
				else if (c == '}') { depth--; i++; }
				else if (c == '\\')
				{
					int a = ++i; while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
					if (i == a) { i++; continue; }
					string w = rtf.Substring(a, i - a); int s = i; while (i < rtf.Length && (char.IsDigit(rtf[i]) || rtf[i] == '-')) i++;
					int v = i > s ? int.Parse(rtf.Substring(s, i - s)) : 1;
					if (i < rtf.Length && rtf[i] == ' ') i++;
					switch (w)
					{
						case "s": num = v; break;
						case "cs": num = v; bag = bag.With("#cs", true); break;
						case "sbasedon": bag = bag.With("#basedon", v); break;
						case "b": bag = bag.With("Bold", v != 0); break;
						case "i": bag = bag.With("Italic", v != 0); break;
						case "ul": bag = bag.With("Underline", FontUnderlineStyle.Single); break;
						case "strike": bag = bag.With("Strikeout", v != 0); break;
						case "fs": bag = bag.With("FontSize", v * 10); break;
						case "f": if (fonts.ContainsKey(v)) bag = bag.With("FontName", fonts[v]); break;
						case "cf": if (v > 0 && v < colors.Count) bag = bag.With("ForeColor", colors[v]); break;
					}
				}
				else if (c == ';')
				{
					var n = cur.ToString().Trim(); names[num] = n;
					if (n != "" && n != "Normal" && !p.Styles.Any(x => x.Key == n)) p.Styles.Add(new KeyValuePair<string, Bag>(n, bag));
					cur.Clear(); i++;
				}
				else { if (c != '\r' && c != '\n') cur.Append(c); i++; }
			}
			// \sbasedon nennt die Nummer der Grundvorlage; gemerkt wird ihr Name
			for (int k = 0; k < p.Styles.Count; k++)
				if (p.Styles[k].Value["#basedon"] is int b)
				{ string bn; p.Styles[k] = new KeyValuePair<string, Bag>(p.Styles[k].Key, p.Styles[k].Value.With("#basedon", names.TryGetValue(b, out bn) && bn != "Normal" ? bn : null)); }
		}
		static void ReadColorTable(string rtf, ref int i, List<Color> colors)
		{
			colors.Clear(); int r = 0, g = 0, b = 0; bool any = false;
			while (i < rtf.Length && rtf[i] != '}')
			{
				if (rtf[i] == ';') { colors.Add(any ? Color.FromArgb(r, g, b) : Color.Black); r = g = b = 0; any = false; i++; continue; }
				if (rtf[i] == '\\')
				{
					int a = ++i; while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
					string w = rtf.Substring(a, i - a); int s = i; while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
					int v = i > s ? int.Parse(rtf.Substring(s, i - s)) : 0;
					if (w == "red") { r = v; any = true; } else if (w == "green") { g = v; any = true; } else if (w == "blue") { b = v; any = true; }
					continue;
				}
				i++;
			}
			if (i < rtf.Length) i++;
		}

		/// <summary>Kleiner HTML-Leser: Absätze, Zeilenumbrüche, Fett/Kursiv/Unterstrichen/Durchgestrichen, Hoch/Tief, Links.</summary>
		static Part Html(TextControl tc, string html)
		{
			var p = NewPart(tc);
			var body = Regex.Match(html, @"<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			if (body.Success) html = body.Groups[1].Value;
			html = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			html = Regex.Replace(html, @"<div class=""(header|footer)"">(.*?)</div>", m => { p.HFs.Add(Tuple.Create(m.Groups[1].Value == "header" ? HeaderFooterType.Header : HeaderFooterType.Footer, Html(tc, m.Groups[2].Value))); return ""; }, RegexOptions.Singleline);
			var stack = new Stack<Bag>(); Bag cf = p.InCF; Bag pf = Bag.Empty;
			string href = null; int linkStart = 0, cellStart = 0; Table tbl = null; bool inCell = false;
			void Para() { if (p.Len > 0 && p.T[p.Len - 1] != '\n') p.Replace(p.Len, 0, "\n", cf, pf); }
			foreach (Match m in Regex.Matches(html, @"<(/?)([a-zA-Z0-9]+)([^>]*)>|([^<]+)"))
			{
				if (m.Groups[4].Success)
				{
					var t = WebUtility.HtmlDecode(Regex.Replace(m.Groups[4].Value, @"\s+", " "));
					if (p.Len == 0 || p.T[p.Len - 1] == '\n' || (tbl != null && !inCell)) t = t.TrimStart();
					p.Replace(p.Len, 0, t, cf, pf); continue;
				}
				bool close = m.Groups[1].Value == "/"; string tag = m.Groups[2].Value.ToLower(), attr = m.Groups[3].Value;
				switch (tag)
				{
					case "br": p.Replace(p.Len, 0, "\v", cf, pf); continue;
					case "img":
						var src = Regex.Match(attr, @"src\s*=\s*""data:image/[^;]*;base64,([^""]*)""");
						if (src.Success) try { var img = new Image(Convert.FromBase64String(src.Groups[1].Value)) { S = p.Len, Part = p }; p.Objs.Add(img); } catch { }
						continue;
					case "tr" when close: if (p.Len > 0 && p.T[p.Len - 1] == '\t') p.Replace(p.Len - 1, 1, "\n", cf, pf); continue;
					case "table":
						Para();
						if (!close) tbl = new Table { ID = 10 + p.Objs.OfType<Table>().Count(), Part = p };
						else if (tbl != null) { if (tbl.CellList.Count > 0) { p.Objs.Add(tbl); TableOps.Renumber(tbl); } tbl = null; }
						continue;
					case "p": case "div": case "h1": case "h2": case "h3": case "h4": case "h5": case "h6": case "li": case "tr":
						if (tbl != null && tag == "tr") continue;
						Para();
						if (!close)
						{
							pf = Bag.Empty;
							var al = Regex.Match(attr, @"text-align\s*:\s*(\w+)|align=""?(\w+)", RegexOptions.IgnoreCase);
							if (al.Success) { var v = (al.Groups[1].Value + al.Groups[2].Value).ToLower(); pf = pf.With("Alignment", v == "center" ? HorizontalAlignment.Center : v == "right" ? HorizontalAlignment.Right : v == "justify" ? HorizontalAlignment.Justify : HorizontalAlignment.Left); }
							if (tag == "li") pf = pf.With("L.Type", ListType.Bulleted);
						}
						if (tag.StartsWith("h") && tag.Length == 2) { if (close) { cf = stack.Count > 0 ? stack.Pop() : cf; } else { stack.Push(cf); cf = cf.With("Bold", true).With("FontSize", (int)(240 * (1 + (7 - (tag[1] - '0')) * 0.15))); } }
						continue;
					case "td": case "th":
						inCell = !close;
						if (!close) { cellStart = p.Len; continue; }
						p.Replace(p.Len, 0, "\t", cf, pf);
						if (tbl != null) tbl.CellList.Add(new TableCell(tbl) { S = cellStart, L = p.Len - cellStart });
						continue;
					case "b": case "strong": case "i": case "em": case "u": case "s": case "strike": case "del": case "sup": case "sub": case "span": case "font": case "a":
						if (close) { if (tag == "a" && href != null) { var h = new HypertextLink("", href); h.S = linkStart; h.L = p.Len - linkStart; h.Part = p; p.Objs.Add(h); href = null; } cf = stack.Count > 0 ? stack.Pop() : cf; continue; }
						stack.Push(cf);
						if (tag == "b" || tag == "strong") cf = cf.With("Bold", true);
						else if (tag == "i" || tag == "em") cf = cf.With("Italic", true);
						else if (tag == "u") cf = cf.With("Underline", FontUnderlineStyle.Single);
						else if (tag == "s" || tag == "strike" || tag == "del") cf = cf.With("Strikeout", true);
						else if (tag == "sup") cf = cf.With("Baseline", 60);
						else if (tag == "sub") cf = cf.With("Baseline", -60);
						else if (tag == "a") { var hm = Regex.Match(attr, @"href\s*=\s*""([^""]*)"""); if (hm.Success && !hm.Groups[1].Value.StartsWith("#")) { href = WebUtility.HtmlDecode(hm.Groups[1].Value); linkStart = p.Len; } }
						var fs = Regex.Match(attr, @"font-size\s*:\s*([\d.]+)pt"); if (fs.Success) cf = cf.With("FontSize", (int)(double.Parse(fs.Groups[1].Value, CultureInfo.InvariantCulture) * 20));
						var ff = Regex.Match(attr, @"font-family\s*:\s*'?([^;'""]+)"); if (ff.Success) cf = cf.With("FontName", ff.Groups[1].Value.Trim());
						if (Regex.IsMatch(attr, @"font-weight\s*:\s*bold")) cf = cf.With("Bold", true);
						if (Regex.IsMatch(attr, @"font-style\s*:\s*italic")) cf = cf.With("Italic", true);
						var col = Regex.Match(attr, @"(?<![-\w])color\s*:\s*#([0-9a-fA-F]{6})"); if (col.Success) cf = cf.With("ForeColor", ColorTranslator.FromHtml("#" + col.Groups[1].Value));
						continue;
				}
			}
			while (p.Len > 0 && p.T[p.Len - 1] == '\n' && !p.Objs.OfType<Table>().Any(t => t.Start0 + t.Span == p.Len)) p.Replace(p.Len - 1, 1, "", null);
			return p;
		}
	}
}
