/*
 * Converts Latin text in an English-style romanisation into Cyrillic, one input character per
 * step, with the same structure as DoAzbuky.VratSlovo but different rules. Sounds written with two
 * or four Latin letters, such as ch, kh, sh, shch, ts and zh, are recognised by lookahead and
 * merged into one Cyrillic letter. The loop index is then advanced past the extra letters. y plays
 * the role that j plays in DoAzbuky, while j maps to Ы. Characters without a case are copied
 * unchanged, and q is written between question marks.
 */
using System.Linq;
using System.Text;

namespace Latinka
{
    /// <summary>
    /// No fields; each call uses only its argument and a builder of its own.
    /// </summary>
    public class DoAzbukyEng
    {

        /// <summary>
        /// Returns the converted text. Empty input returns an empty string, and null throws
        /// NullReferenceException when Length is read. As in DoAzbuky, the case of each output
        /// letter follows only the current input letter.
        /// </summary>
        public static string VratSlovo(string slovoLatinka)
        {
            // The 100000 is only an initial capacity. Longer input makes the builder grow, and the
            // y case reads its last character.
            StringBuilder vysledek = new StringBuilder(100000);
            int i;

            // i is declared outside the loop and advanced inside cases: by one for two-letter
            // spellings and by three for shch. The loop's own i++ then lands on the first unread
            // character.
            for (i = 0; i < slovoLatinka.Length; i++)
            {
                switch (slovoLatinka[i])
                {
                    // Unlike DoAzbuky, a has no lookbehind and is always А/а.
                    case 'A':
                    case 'a': if (slovoLatinka[i] == 'A')
                        {
                            vysledek.Append('А');
                        }
                        else
                        {
                            vysledek.Append('а');
                        } break;

                    case 'B': vysledek.Append('Б'); break;
                    case 'b': vysledek.Append('б'); break;
                    // Here ch becomes Ч/ч, not Х/х as in DoAzbuky; х comes from kh instead. For
                    // example, 'chas' gives 'час'.
                    case 'C':
                    case 'c':
                        // The length check keeps the read at i + 1 inside the string.
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'C')
                            {
                                vysledek.Append('Ц');
                            }
                            else
                            {
                                vysledek.Append('ц');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {
                            if (slovoLatinka[i] == 'C')
                            {
                                vysledek.Append('Ч');
                            }
                            else
                            {
                                vysledek.Append('ч');
                            }
                            // Consumes the h so it is not also turned into г.
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'C')
                        {
                            vysledek.Append('Ц');
                        }
                        else
                        {
                            vysledek.Append('ц');
                        }
                        break;
                    case 'D': vysledek.Append('Д'); break;
                    case 'd': vysledek.Append('д'); break;
                    // Plain, acute and diaeresis e all become Е/е. Ê and ê are copied unchanged
                    // further down.
                    case 'E': case 'É': case 'Ë': vysledek.Append('Е'); break;
                    case 'e': case 'é': case 'ë': vysledek.Append('е'); break;
                    case 'F': vysledek.Append('Ф'); break;
                    case 'f': vysledek.Append('ф'); break;
                    // A lone h becomes г, as in DoAzbuky; it is merged only after c, k, s or z.
                    case 'G': case 'H': vysledek.Append('Г'); break;
                    case 'g': case 'h': vysledek.Append('г'); break;
                    case 'I': vysledek.Append('И'); break;
                    case 'i': vysledek.Append('и'); break;
                    // y is decided in this order. At the end of the input it is Ы, and after a
                    // soft sign already written it is also Ы. Otherwise the next letter picks an
                    // iotated vowel, Ы, or no output.
                    case 'Y': case 'y':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Y')
                            {
                                vysledek.Append('Ы');
                            }
                            else
                            {
                                vysledek.Append('ы');
                            }
                            break;
                        }
                        if (vysledek.Length - 1 >= 0)
                        {
                            if (vysledek[vysledek.Length - 1] == 'ь' ||
                            vysledek[vysledek.Length - 1] == 'Ь')
                            {
                                if (slovoLatinka[i] == 'Y')
                                {
                                    vysledek.Append('Ы');
                                }
                                else
                                {
                                    vysledek.Append('ы');
                                }
                                break;
                            }
                        }

                        // There is no case for o, so yo gives Ы followed by о.
                        switch (slovoLatinka[i + 1])
                        {

                            case 'E': case 'e':
                                // The soft-sign test above has already taken ь and Ь, so only ъ or
                                // Ъ copied from the input reach this merge.
                                if (vysledek.Length - 1 >= 0)
                                {
                                    if (vysledek[vysledek.Length - 1] == 'ь' ||
                                    vysledek[vysledek.Length - 1] == 'Ь' ||
                                    vysledek[vysledek.Length - 1] == 'ъ' ||
                                    vysledek[vysledek.Length - 1] == 'Ъ')
                                    {
                                        if (slovoLatinka[i] == 'Y')
                                        {
                                            vysledek.Append('Е');
                                        }
                                        else
                                        {
                                            vysledek.Append('е');
                                        }
                                        i++;
                                        break;
                                    }
                                }

                                // Without a hard sign before it, ye writes nothing for the y, and
                                // the e is converted alone in the next pass: 'yes' gives 'ес'.
                                break;
                            // Unless the output ends in a soft sign, yi writes nothing for the y,
                            // so the i is converted alone: 'yi' gives 'и'.
                            case 'I': case 'i':
                                if (vysledek.Length - 1 >= 0)
                                {
                                    if (vysledek[vysledek.Length - 1] == 'ь'
                                    || vysledek[vysledek.Length - 1] == 'Ь')
                                    {
                                        if (slovoLatinka[i] == 'Y')
                                        {
                                            vysledek.Append('И');
                                        }
                                        else
                                        {
                                            vysledek.Append('и');
                                        }
                                        i++;
                                    }

                                }
                                else
                                {
                                    // With empty output, continue skips to the loop's i++ and
                                    // writes nothing, the same result as the break below.
                                    continue;
                                }
                                break;
                            // yu and ya merge into Ю/ю and Я/я, and i++ consumes the vowel: 'yama'
                            // gives 'яма'.
                            case 'U': case 'u':
                                if (slovoLatinka[i] == 'Y')
                                {
                                    vysledek.Append('Ю');
                                }
                                else
                                {
                                    vysledek.Append('ю');
                                }
                                i++;
                                break;
                            case 'A': case 'a':
                                if (slovoLatinka[i] == 'Y')
                                {
                                    vysledek.Append('Я');
                                }
                                else
                                {
                                    vysledek.Append('я');
                                }
                                i++;
                                break;
                            // y before any other letter, such as a consonant, is Ы/ы: 'myt' gives
                            // 'мыт'.
                            default:
                                if (slovoLatinka[i] == 'Y')
                                {
                                    vysledek.Append('Ы');
                                }
                                else
                                {
                                    vysledek.Append('ы');
                                }
                                break;
                        }
                        break;
                    // kh merges into Х/х and consumes the h. Any other k, including one at the
                    // end, is К/к.
                    case 'K': case 'k':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'K')
                            {
                                vysledek.Append('К');
                            }
                            else
                            {
                                vysledek.Append('к');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {
                            if (slovoLatinka[i] == 'K')
                            {
                                vysledek.Append('Х');
                            }
                            else
                            {
                                vysledek.Append('х');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'K')
                        {
                            vysledek.Append('К');
                        }
                        else
                        {
                            vysledek.Append('к');
                        }
                        break;
                    case 'L': vysledek.Append('Л'); break;
                    case 'l': vysledek.Append('л'); break;
                    case 'M': vysledek.Append('М'); break;
                    case 'm': vysledek.Append('м'); break;
                    case 'N': vysledek.Append('Н'); break;
                    case 'n': vysledek.Append('н'); break;
                    case 'O': vysledek.Append('О'); break;
                    case 'o': vysledek.Append('о'); break;
                    case 'P': vysledek.Append('П'); break;
                    case 'p': vysledek.Append('п'); break;
                    // q has no mapping and is written with a question mark on each side, keeping
                    // its case: 'q' gives '?q?'.
                    case 'Q': vysledek.Append("?Q?"); break;
                    case 'q': vysledek.Append("?q?"); break;
                    case 'R': vysledek.Append('Р'); break;
                    case 'r': vysledek.Append('р'); break;
                    // s is checked for the longest spelling first. shch becomes Щ/щ, then sh
                    // becomes Ш/ш, and otherwise it is С/с.
                    case 'S': case 's':

                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'S')
                            {
                                vysledek.Append('С');
                            }
                            else
                            {
                                vysledek.Append('с');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {

                            if (i + 2 >= slovoLatinka.Length)
                            {
                                if (slovoLatinka[i] == 'S')
                                {
                                    vysledek.Append('Ш');
                                }
                                else
                                {
                                    vysledek.Append('ш');
                                }
                                break;
                            }
                            // shch needs four characters, so i + 3 is checked against the length
                            // before it is read. i += 3 plus the loop's i++ moves past all four:
                            // 'shchi' gives 'щи'.
                            if (slovoLatinka[i + 2] == 'c' || slovoLatinka[i + 2] == 'C')
                            {
                                if (i + 3 < slovoLatinka.Length && (slovoLatinka[i + 3] == 'h' || slovoLatinka[i + 3] == 'H'))
                                {
                                    if (slovoLatinka[i] == 'S')
                                    {
                                        vysledek.Append('Щ');
                                    }
                                    else
                                    {
                                        vysledek.Append('щ');
                                    }
                                    i += 3;
                                    break;

                                }
                            }

                            // sh followed by anything other than ch, including a lone c, becomes
                            // Ш/ш and consumes the h: 'shum' gives 'шум'.
                            if (slovoLatinka[i] == 'S')
                            {
                                vysledek.Append('Ш');
                            }
                            else
                            {
                                vysledek.Append('ш');
                            }
                            i++;
                            break;
                        }

                        if (slovoLatinka[i] == 'S')
                        {
                            vysledek.Append('С');
                        }
                        else
                        {
                            vysledek.Append('с');
                        }
                        break;
                    // ts merges into Ц/ц and consumes the s: 'tsar' gives 'цар'.
                    case 'T': case 't':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'T')
                            {
                                vysledek.Append('Т');
                            }
                            else
                            {
                                vysledek.Append('т');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 's' || slovoLatinka[i + 1] == 'S')
                        {
                            if (slovoLatinka[i] == 'T')
                            {
                                vysledek.Append('Ц');
                            }
                            else
                            {
                                vysledek.Append('ц');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'T')
                        {
                            vysledek.Append('Т');
                        }
                        else
                        {
                            vysledek.Append('т');
                        }
                        break;

                    // u after M, Ď or Ň, in either case, is written as Ю/ю, so 'mu' gives 'мю'.
                    // After any other letter, or at the start, it is У/у.
                    case 'U': case 'u':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'U')
                            {
                                vysledek.Append('У');
                            }
                            else
                            {
                                vysledek.Append('у');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'M': case 'm': case 'Ď': case 'ď': case 'Ň': case 'ň':
                                if (slovoLatinka[i] == 'U')
                                {
                                    vysledek.Append('Ю');
                                }
                                else
                                {
                                    vysledek.Append('ю');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'U')
                                {
                                    vysledek.Append('У');
                                }
                                else
                                {
                                    vysledek.Append('у');
                                }
                                break;
                        }

                        break;

                    case 'V': vysledek.Append('В'); break;
                    case 'v': vysledek.Append('в'); break;
                    case 'W': vysledek.Append('В'); break;
                    case 'w': vysledek.Append('в'); break;
                    case 'X': vysledek.Append("Кс"); break;
                    case 'x': vysledek.Append("кс"); break;
                    // j is written as Ы/ы here; the iotated vowels come from y instead.
                    case 'J': vysledek.Append('Ы'); break;
                    case 'j': vysledek.Append('ы'); break;
                    // zh merges into Ж/ж and consumes the h: 'zhuk' gives 'жук'.
                    case 'Z': case 'z':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Z')
                            {
                                vysledek.Append('З');
                            }
                            else
                            {
                                vysledek.Append('з');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {
                            if (slovoLatinka[i] == 'Z')
                            {
                                vysledek.Append('Ж');
                            }
                            else
                            {
                                vysledek.Append('ж');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'Z')
                        {
                            vysledek.Append('З');
                        }
                        else
                        {
                            vysledek.Append('з');
                        }
                        break;
                    // The listed symbols and Ê/ê are copied unchanged, which matches the default
                    // case.
                    case '[': vysledek.Append(slovoLatinka[i]); break;
                    case '\\': vysledek.Append(slovoLatinka[i]); break;
                    case ']': vysledek.Append(slovoLatinka[i]); break;
                    case '^': vysledek.Append(slovoLatinka[i]); break;
                    case '_': vysledek.Append(slovoLatinka[i]); break;
                    case '`': vysledek.Append(slovoLatinka[i]); break;
                    case 'Ê': vysledek.Append(slovoLatinka[i]); break;
                    case 'ê': vysledek.Append(slovoLatinka[i]); break;
                    // Anything else passes through unchanged, including digits, spaces,
                    // punctuation and Czech letters such as č or š.
                    default:
                        vysledek.Append(slovoLatinka[i]);
                        break;
                }
            }

            // Returns the built text as a new string.
            return vysledek.ToString();

        }//vrat slovo
    }
}
