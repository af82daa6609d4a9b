// Stand-in for ChineseChar of ChnCharInfo.dll (Microsoft Visual Studio International Pack 1.0),
// which no package registry serves. It holds only what StringHelper calls, and reads the
// readings from the kMandarin field of the Unihan database that Debian's package unicode-data installs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        private const string ReadingsFile = "/usr/share/unicode/Unihan_Readings.txt.bz2";

        // Combining marks of the four tones, in tone order, as Unicode decomposes the tone marks.
        private const string ToneMarks = "\u0304\u0301\u030C\u0300";

        /// <summary>
        /// Lazy keeps a failure, so if the readings file is missing, every constructor call throws;
        /// the library itself reads data it ships with.
        /// </summary>
        private static readonly Lazy<Dictionary<char, string[]>> Readings =
            new Lazy<Dictionary<char, string[]>>(LoadReadings);

        public ChineseChar(char ch)
        {
            string[] pinyins;
            if (!Readings.Value.TryGetValue(ch, out pinyins))
                throw new NotSupportedException("No pinyin reading for the character " + ch);
            Pinyins = new ReadOnlyCollection<string>(pinyins);
        }

        public ReadOnlyCollection<string> Pinyins { get; }

        private static Dictionary<char, string[]> LoadReadings()
        {
            var readings = new Dictionary<char, string[]>();
            using (var reader = new StreamReader(new BZip2InputStream(File.OpenRead(ReadingsFile)), Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // U+4E2D<tab>kMandarin<tab>zhōng
                    string[] fields = line.Split('\t');
                    if (fields.Length != 3 || fields[1] != "kMandarin")
                        continue;
                    int codePoint = Convert.ToInt32(fields[0].Substring(2), 16);
                    if (codePoint > char.MaxValue)
                        continue;
                    string[] pinyins = fields[2].Split(' ');
                    for (int i = 0; i < pinyins.Length; i++)
                        pinyins[i] = ToNumberedTone(pinyins[i]);
                    readings[(char)codePoint] = pinyins;
                }
            }
            return readings;
        }

        // zhōng -> ZHONG1, lǜ -> LV4, de -> DE5
        private static string ToNumberedTone(string reading)
        {
            var result = new StringBuilder();
            int tone = 5;
            foreach (char c in reading.Normalize(NormalizationForm.FormD).Replace("u\u0308", "v"))
            {
                int mark = ToneMarks.IndexOf(c);
                if (mark >= 0)
                    tone = mark + 1;
                else
                    result.Append(char.ToUpperInvariant(c));
            }
            return result.Append(tone).ToString();
        }
    }
}
