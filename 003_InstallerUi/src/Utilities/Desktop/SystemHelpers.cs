/*
 * Desktop helpers for the installer UI: launching links, detecting flags from the command line or
 * a marker file, summing a WMI property, MD5 hashing, entity-encoding HTML text, and rendering
 * text into bitmaps. The only shared state is a machine identifier and an enabled flag. The static
 * constructor builds the identifier once, from a per-user registry value or a new GUID, and
 * callers set and read the flag. Rendering is layered: RenderLabelBitmap joins its parts and calls
 * RenderTextBitmap, which sizes its bitmap through MeasureText. The registry location, the WMI
 * query and property, the hash format, the entity texts and the separators all come from
 * ResourceStrings.ElQbpMdImef8iuncmlA.pf lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using Helpers;

namespace Utilities.Desktop
{
	public static class SystemHelpers
	{
		public const string VendorLabel = "BririLix-Soft®";

		public const string ProductTitle = "MelvaRa™";

		public const string ApplicationTitle = "MelvaRa™";

		/// <summary>
		/// Assigned only in the static constructor, so it stays fixed for the life of the process.
		/// When the registry value is missing a new GUID is used, so in that case the value differs
		/// on each run.
		/// </summary>
		private static readonly string machineId;

		/// <summary>
		/// Defaults to false. This class only stores it through SetEnabled and returns it through
		/// IsEnabled.
		/// </summary>
		private static bool enabled;

		public static string GetMachineId()
		{
			return machineId;
		}

		public static bool IsEnabled()
		{
			return enabled;
		}

		public static void SetEnabled(bool value)
		{
			enabled = value;
		}

		/// <summary>
		/// Shell-launches link through Process.Start while the control shows a wait cursor. The
		/// finally block clears the cursor whether the launch succeeds or throws, and a null
		/// control skips the cursor handling entirely.
		/// </summary>
		public static void OpenLink(Control control, string link)
		{
			try
			{
				if (control != null)
				{
					control.UseWaitCursor = true;
				}
				System.Diagnostics.Process.Start(link);
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				// Only a Win32Exception with this exact error code is shown to the user; any other
				// Win32Exception is swallowed silently. Exceptions of other types fall through to
				// the general handler below, which always shows its message.
				if (ex.ErrorCode == -2147467259)
				{
					MessageBox.Show(ex.Message);
				}
			}
			catch (System.Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
			finally
			{
				if (control != null)
				{
					control.UseWaitCursor = false;
				}
			}
		}

		/// <summary>
		/// A flag counts as present when a command-line argument equals it exactly (case-sensitive)
		/// or when a file named from it exists in the application directory.
		/// </summary>
		public static bool IsFlagPresent(string flag)
		{
			// Element 0 of GetCommandLineArgs is the program itself, so more than one element is
			// needed for any real argument. The loop still compares element 0 as well.
			if (Environment.GetCommandLineArgs().Length > 1)
			{
				string[] commandLineArgs = Environment.GetCommandLineArgs();
				foreach (string text in commandLineArgs)
				{
					if (text == flag)
					{
						return true;
					}
				}
			}
			// The path is plain concatenation of AppDirectory(), the flag and a looked-up suffix,
			// with no separator inserted between them.
			if (System.IO.File.Exists(AppHelper.AppDirectory() + flag + ResourceStrings.ElQbpMdImef8iuncmlA.pf(57514)))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs a WMI query and adds up one numeric property across every returned object. It
		/// returns 0 when nothing matches.
		/// </summary>
		public static long GetWmiTotal()
		{
			long num = 0L;
			ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(ResourceStrings.ElQbpMdImef8iuncmlA.pf(57526));
			// Any failure while enumerating or converting is swallowed, so the result is the sum
			// gathered before the error (0 if it failed at once). The searcher is disposed in
			// finally either way.
			try
			{
				foreach (ManagementBaseObject current in managementObjectSearcher.Get())
				{
					// Convert.ToInt64 turns a null property value into 0, so an object without a
					// value adds nothing.
					num += System.Convert.ToInt64(current[ResourceStrings.ElQbpMdImef8iuncmlA.pf(57598)]);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				managementObjectSearcher.Dispose();
			}
			return num;
		}

		/// <summary>
		/// Hashes value with MD5, formats each of the 16 digest bytes with a looked-up format
		/// string, and joins the results in order.
		/// </summary>
		public static string ComputeMd5Hex(string value)
		{
			// Encoding.Default follows the platform's default encoding, so non-ASCII input can
			// hash differently on machines with different settings. A null value throws.
			byte[] array = MD5.Create().ComputeHash(System.Text.Encoding.Default.GetBytes(value));
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			for (int i = 0; i < array.Length; i++)
			{
				stringBuilder.Append(array[i].ToString(ResourceStrings.ElQbpMdImef8iuncmlA.pf(57618)));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Runs once before the class is first used. It reads a per-user registry value, falls back
		/// to a new GUID, upper-cases the result, and wraps it in a looked-up prefix and suffix
		/// unless it already starts with a looked-up marker.
		/// </summary>
		static SystemHelpers()
		{
			object obj = null;
			try
			{
				RegistryKey currentUser = Microsoft.Win32.Registry.CurrentUser;
				// Registry.CurrentUser.ToString() gives the hive name, so the key path is that
				// name followed by a looked-up subkey. GetValue returns null when the key or value
				// is absent, and any exception is swallowed, so the GUID fallback below covers
				// both cases.
				obj = Microsoft.Win32.Registry.GetValue(((currentUser != null) ? currentUser.ToString() : null) + ResourceStrings.ElQbpMdImef8iuncmlA.pf(57626), ResourceStrings.ElQbpMdImef8iuncmlA.pf(57678), null);
			}
			catch
			{
			}
			if (obj == null)
			{
				obj = System.Guid.NewGuid();
			}
			// Upper-casing puts a stored value and a generated GUID into the same form before the
			// marker check.
			machineId = obj.ToString().ToUpper();
			// A value that already begins with the marker is kept as is. Any other value, such as
			// a bare generated GUID, gets the looked-up text added on both sides.
			if (!machineId.StartsWith(ResourceStrings.ElQbpMdImef8iuncmlA.pf(57690)))
			{
				machineId = ResourceStrings.ElQbpMdImef8iuncmlA.pf(57696) + machineId + ResourceStrings.ElQbpMdImef8iuncmlA.pf(57702);
			}
		}

		public static void CopyToClipboard(string value)
		{
			// Passing true asks the clipboard to keep the data after the application exits.
			Clipboard.SetDataObject(value, true);
		}

		/// <summary>
		/// Encodes text outside angle-bracket tags and copies characters inside tags verbatim,
		/// tracking tag depth with a counter that rises on '&lt;' and falls on '&gt;'. Outside
		/// tags, code point 34 and code points 160–255 become looked-up strings, code points above
		/// 255 become a looked-up prefix plus their decimal code, and everything else is kept.
		/// </summary>
		public static string EncodeHtmlEntities(string html)
		{
			string text = "";
			int num = 0;
			for (int i = 0; i < html.Length; i++)
			{
				if (html[i] == '<')
				{
					num++;
				}
				else if (html[i] == '>')
				{
					num--;
				}
				// The counter changes before this test, so a '<' is copied as part of its tag. The
				// matching '>' brings depth back to 0 and goes through the switch, where it is
				// kept because 62 has no case. A stray '>' makes depth negative, and text is then
				// encoded until enough '<' raise depth above zero again.
				if (num > 0)
				{
					text += html[i];
					continue;
				}
				int num2 = html[i];
				switch (num2)
				{
				case 34:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57708);
					continue;
				case 160:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57724);
					continue;
				case 161:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57740);
					continue;
				case 162:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57758);
					continue;
				case 163:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57774);
					continue;
				case 164:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57792);
					continue;
				case 165:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57812);
					continue;
				case 166:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57826);
					continue;
				case 167:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57846);
					continue;
				case 168:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57862);
					continue;
				case 169:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57876);
					continue;
				case 170:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57892);
					continue;
				case 171:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57908);
					continue;
				case 172:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57926);
					continue;
				case 173:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57940);
					continue;
				case 174:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57954);
					continue;
				case 175:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57968);
					continue;
				case 176:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57984);
					continue;
				case 177:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(57998);
					continue;
				case 178:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58018);
					continue;
				case 179:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58034);
					continue;
				case 180:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58050);
					continue;
				case 181:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58068);
					continue;
				case 182:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58086);
					continue;
				case 183:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58102);
					continue;
				case 184:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58122);
					continue;
				case 185:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58140);
					continue;
				case 186:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58156);
					continue;
				case 187:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58172);
					continue;
				case 188:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58190);
					continue;
				case 189:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58210);
					continue;
				case 190:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58230);
					continue;
				case 191:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58250);
					continue;
				case 192:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58270);
					continue;
				case 193:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58290);
					continue;
				case 194:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58310);
					continue;
				case 195:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58328);
					continue;
				case 196:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58348);
					continue;
				case 197:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58364);
					continue;
				case 198:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58382);
					continue;
				case 199:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58400);
					continue;
				case 200:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58420);
					continue;
				case 201:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58440);
					continue;
				case 202:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58460);
					continue;
				case 203:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58478);
					continue;
				case 204:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58494);
					continue;
				case 205:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58514);
					continue;
				case 206:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58534);
					continue;
				case 207:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58552);
					continue;
				case 208:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58568);
					continue;
				case 209:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58582);
					continue;
				case 210:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58602);
					continue;
				case 211:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58622);
					continue;
				case 212:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58642);
					continue;
				case 213:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58660);
					continue;
				case 214:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58680);
					continue;
				case 215:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58696);
					continue;
				case 216:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58714);
					continue;
				case 217:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58734);
					continue;
				case 218:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58754);
					continue;
				case 219:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58774);
					continue;
				case 220:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58792);
					continue;
				case 221:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58808);
					continue;
				case 222:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58828);
					continue;
				case 223:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58846);
					continue;
				case 224:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58864);
					continue;
				case 225:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58884);
					continue;
				case 226:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58904);
					continue;
				case 227:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58922);
					continue;
				case 228:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58942);
					continue;
				case 229:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58958);
					continue;
				case 230:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58976);
					continue;
				case 231:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(58994);
					continue;
				case 232:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59014);
					continue;
				case 233:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59034);
					continue;
				case 234:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59054);
					continue;
				case 235:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59072);
					continue;
				case 236:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59088);
					continue;
				case 237:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59108);
					continue;
				case 238:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59128);
					continue;
				case 239:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59146);
					continue;
				case 240:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59162);
					continue;
				case 241:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59176);
					continue;
				case 242:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59196);
					continue;
				case 243:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59216);
					continue;
				case 244:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59236);
					continue;
				case 245:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59254);
					continue;
				case 246:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59274);
					continue;
				case 247:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59290);
					continue;
				case 248:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59310);
					continue;
				case 249:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59330);
					continue;
				case 250:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59350);
					continue;
				case 251:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59370);
					continue;
				case 252:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59388);
					continue;
				case 253:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59404);
					continue;
				case 254:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59424);
					continue;
				case 255:
					text += ResourceStrings.ElQbpMdImef8iuncmlA.pf(59442);
					continue;
				}
				// Only code points above 255 take the first branch here, because 34 and 160–255
				// were handled by the switch. For example, 'Ā' (256) becomes the looked-up prefix
				// followed by "256", while ASCII letters are appended unchanged.
				text = ((char)num2 > 'ÿ') ? (text + ResourceStrings.ElQbpMdImef8iuncmlA.pf(59458) + System.Convert.ToString((long)num2)) : (text + html[i].ToString());
			}
			return text;
		}

		/// <summary>
		/// Measures on the Graphics of a throwaway 1×1 bitmap, using a copy of GenericTypographic
		/// so the size leaves out the padding of the default format. All GDI objects are disposed
		/// before returning.
		/// </summary>
		public static System.Drawing.SizeF MeasureText(string text, System.Drawing.Font font)
		{
			using (Bitmap bitmap = new Bitmap(1, 1))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
					{
						return graphics.MeasureString(text, font, default(System.Drawing.PointF), format);
					}
				}
			}
		}

		/// <summary>
		/// Draws value into a new 32-bit ARGB bitmap just large enough for the text, filled with
		/// backColor, in black and without anti-aliasing. The caller owns the returned bitmap and
		/// must dispose it.
		/// </summary>
		public static Bitmap RenderTextBitmap(string value, System.Drawing.Font font, System.Drawing.Color backColor)
		{
			// The replacement runs before measuring, so the bitmap size matches the text that is
			// actually drawn.
			string text = value.Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(59466), ResourceStrings.ElQbpMdImef8iuncmlA.pf(59474));
			// ToSize truncates, so a measured 40.7 × 12.3 becomes a 40 × 12 bitmap.
			Size size = MeasureText(text, font).ToSize();
			Bitmap bitmap = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				using (SolidBrush brush = new SolidBrush(backColor))
				{
					graphics.FillRectangle(brush, 0, 0, size.Width, size.Height);
				}
				graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
				using (StringFormat stringFormat = new StringFormat(StringFormat.GenericTypographic))
				{
					stringFormat.Alignment = StringAlignment.Far;
					// With Far alignment the given x is the right edge, so the text ends at the
					// last pixel column (width − 1).
					graphics.DrawString(text, font, Brushes.Black, (float)(size.Width - 1), 0f, stringFormat);
				}
			}
			return bitmap;
		}

		public static Bitmap RenderLabelBitmap(string first, string second, string third, string fourth, System.Drawing.Font font, System.Drawing.Color backColor)
		{
			// Joins the four parts in order with three looked-up separators and renders the result
			// through RenderTextBitmap.
			return RenderTextBitmap(first + ResourceStrings.ElQbpMdImef8iuncmlA.pf(59480) + second + ResourceStrings.ElQbpMdImef8iuncmlA.pf(59486) + third + ResourceStrings.ElQbpMdImef8iuncmlA.pf(59492) + fourth, font, backColor);
		}
	}
}
