// Stand-in for DevExpress: writes the texts a grid or tree list shows as a one-sheet .xlsx workbook (inline strings, no styles).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.XtraGrid
{
    internal static class XlsxTable
    {
        public static void Write(string path, IList<string> header, IEnumerable<IList<string>> rows)
        {
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            foreach (IList<string> row in new[] { header }.Concat(rows))
                sheet.Append("<row>").Append(string.Concat(row.Select(c => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(c ?? string.Empty) + "</t></is></c>"))).Append("</row>");
            sheet.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            WriteZip(path, parts.ToDictionary(p => p.Key, p => Encoding.UTF8.GetBytes(p.Value)));
        }

        // A zip archive of stored (uncompressed) entries: local headers, data, central directory.
        static void WriteZip(string path, Dictionary<string, byte[]> entries)
        {
            using (var w = new BinaryWriter(new FileStream(path, FileMode.Create)))
            {
                var central = new MemoryStream();
                var c = new BinaryWriter(central);
                foreach (KeyValuePair<string, byte[]> e in entries)
                {
                    byte[] name = Encoding.UTF8.GetBytes(e.Key);
                    uint crc = Crc32(e.Value), offset = (uint)w.BaseStream.Position;
                    w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0); w.Write((ushort)0); w.Write(0u);
                    w.Write(crc); w.Write(e.Value.Length); w.Write(e.Value.Length); w.Write((ushort)name.Length); w.Write((ushort)0);
                    w.Write(name); w.Write(e.Value);
                    c.Write(0x02014b50u); c.Write((ushort)20); c.Write((ushort)20); c.Write((ushort)0); c.Write((ushort)0); c.Write(0u);
                    c.Write(crc); c.Write(e.Value.Length); c.Write(e.Value.Length); c.Write((ushort)name.Length);
                    c.Write((ushort)0); c.Write((ushort)0); c.Write((ushort)0); c.Write((ushort)0); c.Write(0u); c.Write(offset); c.Write(name);
                }
                uint start = (uint)w.BaseStream.Position;
                w.Write(central.ToArray());
                w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)entries.Count); w.Write((ushort)entries.Count);
                w.Write((uint)central.Length); w.Write(start); w.Write((ushort)0);
            }
        }

        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
