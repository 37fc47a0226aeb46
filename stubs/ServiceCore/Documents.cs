// Part of the ServiceCore replacement server (stands in for the unavailable ticket web service): the documents it makes (PDF, hall picture, packed JSON).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace ServiceCore
{
    public static class Документы
    {
        const string Кириллица = "абвгдеёжзийклмнопрстуфхцчшщъыьэюя";

        static readonly string[] Латиница =
        [
            "a", "b", "v", "g", "d", "e", "e", "zh", "z", "i", "y", "k", "l", "m", "n", "o", "p", "r", "s", "t", "u", "f", "kh", "ts", "ch", "sh", "shch", "",
            "y", "", "e", "yu", "ya"
        ];

        public static string Транслит(string текст)
        {
            var sb = new StringBuilder();
            foreach (var c in текст ?? "")
            {
                var i = Кириллица.IndexOf(char.ToLower(c));
                if (i < 0)
                    sb.Append(c < 128 ? c : '?');
                else if (char.IsUpper(c) && Латиница[i].Length > 0)
                    sb.Append(char.ToUpper(Латиница[i][0])).Append(Латиница[i][1..]);
                else
                    sb.Append(Латиница[i]);
            }

            return sb.ToString();
        }

        public static byte[] Pdf(IEnumerable<IEnumerable<string>> страницы)
        {
            var объекты = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var листы = new List<int>();
            foreach (var строки in страницы)
            {
                var текст = new StringBuilder("BT /F1 12 Tf 50 790 Td 18 TL\n");
                foreach (var строка in строки)
                    текст.Append('(').Append(Транслит(строка).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                текст.Append("ET");
                объекты.Add($"<< /Length {текст.Length} >>\nstream\n{текст}\nendstream");
                объекты.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {объекты.Count} 0 R >>");
                листы.Add(объекты.Count);
            }

            объекты[1] = $"<< /Type /Pages /Kids [{string.Join(" ", листы.Select(н => $"{н} 0 R"))}] /Count {листы.Count} >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var смещения = new List<int>();
            for (var i = 0; i < объекты.Count; i++)
            {
                смещения.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{объекты[i]}\nendobj\n");
            }

            var xref = pdf.Length;
            pdf.Append($"xref\n0 {объекты.Count + 1}\n0000000000 65535 f \n");
            foreach (var с in смещения)
                pdf.Append($"{с:D10} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {объекты.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        public static byte[] ИзображениеЗала(Мероприятие м)
        {
            if (м.Фон != null)
                return м.Фон;
            using var картинка = new Image<Rgb24>(Math.Max(м.Ширина, 100), Math.Max(м.Высота, 100), new Rgb24(246, 246, 248));
            foreach (var место in м.Места)
                for (var dx = 0; dx < 12; dx++)
                for (var dy = 0; dy < 12; dy++)
                {
                    int x = место.X + dx, y = место.Y + dy;
                    if ((dx - 5.5) * (dx - 5.5) + (dy - 5.5) * (dy - 5.5) <= 36 && x >= 0 && y >= 0 && x < картинка.Width && y < картинка.Height)
                        картинка[x, y] = new Rgb24(225, 225, 225);
                }

            using var поток = new MemoryStream();
            картинка.SaveAsPng(поток);
            return поток.ToArray();
        }

        public static byte[] Упаковать(object результат)
        {
            var json = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(результат, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            using var поток = new MemoryStream();
            поток.Write(BitConverter.GetBytes(json.Length));
            using (var gzip = new GZipStream(поток, CompressionLevel.Fastest, true))
                gzip.Write(json);
            return поток.ToArray();
        }
    }
}
