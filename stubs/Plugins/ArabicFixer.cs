// Stand-in for ArabicSupport's ArabicFixer (reshapes Arabic for UI text that has no Arabic shaping).
// Fix gives each Arabic letter its isolated, initial, medial or final presentation form (Unicode
// Arabic Presentation Forms-B) by whether its neighbours join, joins lam and alef into one
// ligature, and reverses each line so that a left-to-right text field shows it right to left.
// Runs of Latin letters and digits keep their order; brackets are mirrored. A line with no
// letters of the Arabic block (U+0600-U+06FF) is returned as it is, so text that is already
// reshaped (its letters all presentation forms) passes through unchanged.
using System.Collections.Generic;
using System.Text;

namespace ArabicSupport
{
    public class ArabicFixer
    {
        private const char First = '\u0621';   // hamza; the table runs from here to yeh (U+064A)
        private const char Tatweel = '\u0640';
        private const char Lam = '\u0644';

        // Isolated form of each letter from U+0621 to U+064A; the final, initial and medial forms
        // follow it in that order. 0: no form (the letter is kept as it is).
        private static readonly char[] Isolated =
        {
            '\uFE80', '\uFE81', '\uFE83', '\uFE85', '\uFE87', '\uFE89', '\uFE8D', '\uFE8F', // ء آ أ ؤ إ ئ ا ب
            '\uFE93', '\uFE95', '\uFE99', '\uFE9D', '\uFEA1', '\uFEA5', '\uFEA9', '\uFEAB', // ة ت ث ج ح خ د ذ
            '\uFEAD', '\uFEAF', '\uFEB1', '\uFEB5', '\uFEB9', '\uFEBD', '\uFEC1', '\uFEC5', // ر ز س ش ص ض ط ظ
            '\uFEC9', '\uFECD', '\0', '\0', '\0', '\0', '\0', '\0',                         // ع غ (U+063B-063F) ـ
            '\uFED1', '\uFED5', '\uFED9', '\uFEDD', '\uFEE1', '\uFEE5', '\uFEE9', '\uFEED', // ف ق ك ل م ن ه و
            '\uFEEF', '\uFEF1',                                                             // ى ي
        };

        // Joining type of the same letters: D joins on both sides, R only to the previous letter
        // (the one on its right), U not at all.
        private const string Joining =
            "URRRRDRD" +
            "RDDDDDRR" +
            "RRDDDDDD" +
            "DDUUUUUD" +
            "DDDDDDDR" +
            "RD";

        // Lam-alef ligatures (isolated form; the final form follows) for alef with madda, hamza
        // above, hamza below and plain alef.
        private static readonly char[] LamAlefFor = { '\u0622', '\u0623', '\u0625', '\u0627' };
        private static readonly char[] LamAlef = { '\uFEF5', '\uFEF7', '\uFEF9', '\uFEFB' };

        private static readonly string MirrorFrom = "()[]{}<>«»";
        private static readonly string MirrorTo = ")(][}{><»«";

        public static string Fix(string str)
        {
            if (string.IsNullOrEmpty(str) || !HasArabic(str))
                return str;

            string[] lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                bool cr = line.EndsWith("\r");
                if (cr)
                    line = line.Substring(0, line.Length - 1);
                if (HasArabic(line))
                    line = Reverse(Shape(line));
                lines[i] = cr ? line + "\r" : line;
            }
            return string.Join("\n", lines);
        }

        private static bool HasArabic(string s)
        {
            foreach (char c in s)
            {
                if (c >= '\u0600' && c <= '\u06FF' && char.IsLetter(c))
                    return true;
            }
            return false;
        }

        // Harakat and other marks sit on the letter before them and don't break joining.
        private static bool IsMark(char c)
        {
            return (c >= '\u064B' && c <= '\u065F') || c == '\u0670' || (c >= '\u06D6' && c <= '\u06ED');
        }

        private static char JoiningType(char c)
        {
            if (c >= First && c <= '\u064A')
                return Joining[c - First];
            return 'U';
        }

        private static int Previous(string s, int i)
        {
            for (i--; i >= 0; i--)
            {
                if (!IsMark(s[i]))
                    return i;
            }
            return -1;
        }

        private static int Next(string s, int i)
        {
            for (i++; i < s.Length; i++)
            {
                if (!IsMark(s[i]))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The line in logical order as clusters (a character with the marks that follow it), each
        /// letter replaced by its presentation form.
        /// </summary>
        private static List<string> Shape(string line)
        {
            List<string> clusters = new List<string>();
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if ((IsMark(c) || char.IsLowSurrogate(c)) && clusters.Count > 0)
                {
                    clusters[clusters.Count - 1] += c;
                    continue;
                }

                char type = JoiningType(c);
                if (type == 'U' || c == Tatweel)
                {
                    // Hamza has only its isolated form; anything else is kept.
                    clusters.Add(c == First ? Isolated[0].ToString() : c.ToString());
                    continue;
                }

                int prev = Previous(line, i);
                bool joinsPrevious = prev >= 0 && JoiningType(line[prev]) == 'D';
                int next = Next(line, i);

                if (c == Lam && next >= 0)
                {
                    int alef = System.Array.IndexOf(LamAlefFor, line[next]);
                    if (alef >= 0)
                    {
                        // Marks between lam and alef stay on the ligature.
                        StringBuilder ligature = new StringBuilder();
                        ligature.Append((char)(LamAlef[alef] + (joinsPrevious ? 1 : 0)));
                        ligature.Append(line, i + 1, next - i - 1);
                        clusters.Add(ligature.ToString());
                        i = next;
                        continue;
                    }
                }

                bool joinsNext = type == 'D' && next >= 0 && JoiningType(line[next]) != 'U';
                int form = joinsPrevious ? (joinsNext ? 3 : 1) : (joinsNext ? 2 : 0);
                clusters.Add(((char)(Isolated[c - First] + form)).ToString());
            }
            return clusters;
        }

        /// <summary>
        /// The clusters in right-to-left order, except runs of Latin letters and digits (with the
        /// spaces and punctuation between them), which keep their own order.
        /// </summary>
        private static string Reverse(List<string> clusters)
        {
            int count = clusters.Count;
            bool[] ltr = new bool[count];
            for (int i = 0; i < count; i++)
            {
                char c = clusters[i][0];
                ltr[i] = char.IsDigit(c) || (char.IsLetter(c) && !IsArabicScript(c));
            }

            // Neutral characters between two left-to-right ones join their run ("Room 12").
            for (int i = 0; i < count; i++)
            {
                if (ltr[i] || IsStrong(clusters[i][0]))
                    continue;
                int end = i;
                while (end + 1 < count && !ltr[end + 1] && !IsStrong(clusters[end + 1][0]))
                    end++;
                if (i > 0 && ltr[i - 1] && end + 1 < count && ltr[end + 1])
                {
                    for (int k = i; k <= end; k++)
                        ltr[k] = true;
                }
                i = end;
            }

            StringBuilder result = new StringBuilder();
            int last = count - 1;
            while (last >= 0)
            {
                if (ltr[last])
                {
                    int start = last;
                    while (start > 0 && ltr[start - 1])
                        start--;
                    for (int k = start; k <= last; k++)
                        result.Append(clusters[k]);
                    last = start - 1;
                }
                else
                {
                    result.Append(Mirror(clusters[last]));
                    last--;
                }
            }
            return result.ToString();
        }

        private static bool IsArabicScript(char c)
        {
            return (c >= '\u0600' && c <= '\u06FF') || (c >= '\u0750' && c <= '\u077F')
                || (c >= '\uFB50' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF');
        }

        private static bool IsStrong(char c)
        {
            return char.IsLetterOrDigit(c) || IsArabicScript(c) || char.IsSurrogate(c);
        }

        private static string Mirror(string cluster)
        {
            int index = MirrorFrom.IndexOf(cluster[0]);
            return index < 0 ? cluster : MirrorTo[index] + cluster.Substring(1);
        }
    }
}
