/*
 * Converts Latin text written with Czech letters and diacritics into Cyrillic, one input character
 * per step, appending to a single StringBuilder. Most letters map one to one. Several cases look
 * one character back in the input, to soften a vowel after Ď, Ň, Ť and similar letters. Others
 * look one or two characters ahead, to merge digraphs such as ch or šč or to drop the soft sign
 * before a vowel, or check the last character already written. When a case merges a pair, it
 * advances the loop index itself so the partner is not converted again. Anything without a case,
 * and a few listed symbols, is copied unchanged.
 */
using System.Linq;
using System.Text;

namespace Latinka
{
    /// <summary>
    /// The class has no fields. Each call works only on its argument and a builder it creates, so
    /// calls share no state.
    /// </summary>
    public class DoAzbuky
    {

        /// <summary>
        /// Returns the Cyrillic form of slovoLatinka. An empty string gives an empty result, and a
        /// null argument throws NullReferenceException when Length is read. The case of each output
        /// letter follows only the current input letter, so 'ŤA' becomes 'ТЯ'.
        /// </summary>
        public static string VratSlovo(string slovoLatinka)
        {
            // The 100000 is only an initial capacity. The builder grows past it for longer input,
            // and several cases read back its last character.
            StringBuilder vysledek = new StringBuilder(100000);
            int i;

            // i is declared outside the loop because digraph cases increment it inside the switch.
            // Together with the loop's own i++, that skips the consumed partner character.
            for (i = 0; i < slovoLatinka.Length; i++)
            {
                switch (slovoLatinka[i])
                {
                    // A vowel after a soft consonant is written as the iotated letter, because the
                    // Ď/Ň/Ť cases leave out the soft sign when an A, O or U follows.
                    case 'A': case 'a':
                        // At the first character there is nothing to look back at. The plain
                        // letter is written, and the lookbehind below, which would read index -1,
                        // is never reached.
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'A')
                            {
                                vysledek.Append('А');
                            }
                            else
                            {
                                vysledek.Append('а');
                            }
                            break;
                        }
                        // The lookbehind reads the input, not the output, so it sees the original
                        // ť even though only т was written for it: 'ťa' gives т then я, that is
                        // 'тя'.
                        switch (slovoLatinka[i - 1])
                        {
                            case 'Ď': case 'Ň': case 'Ť': case 'ď': case 'ň': case 'ť':
                                if (slovoLatinka[i] == 'A')
                                {
                                    vysledek.Append('Я');
                                }
                                else
                                {
                                    vysledek.Append('я');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'A')
                                {
                                    vysledek.Append('А');
                                }
                                else
                                {
                                    vysledek.Append('а');
                                }
                                break;
                        }
                        break;
                    // Á is handled exactly like A, and the long mark is dropped from the output.
                    case 'Á': case 'á':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'Á')
                            {
                                vysledek.Append('А');
                            }
                            else
                            {
                                vysledek.Append('а');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'Ď': case 'Ň': case 'Ť': case 'ď': case 'ň': case 'ť':
                                if (slovoLatinka[i] == 'Á')
                                {
                                    vysledek.Append('Я');
                                }
                                else
                                {
                                    vysledek.Append('я');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Á')
                                {
                                    vysledek.Append('А');
                                }
                                else
                                {
                                    vysledek.Append('а');
                                }
                                break;
                        }
                        break;

                    case 'B': vysledek.Append('Б'); break;
                    case 'b': vysledek.Append('б'); break;
                    // c followed by h in either case becomes Х/х. Any other c, including one at
                    // the end of the input, becomes Ц/ц: 'chata' gives 'хата'.
                    case 'C': case 'c':
                        // Checking the length first keeps the lookahead at i + 1 inside the
                        // string.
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
                                vysledek.Append('Х');
                            }
                            else
                            {
                                vysledek.Append('х');
                            }
                            // Skips the h so it is not converted again to г.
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
                    case 'Č': vysledek.Append('Ч'); break;
                    case 'č': vysledek.Append('ч'); break;
                    case 'D': vysledek.Append('Д'); break;
                    case 'd': vysledek.Append('д'); break;
                    // Ď writes a bare Д when A, O or U follows, since those vowels then become я,
                    // ё or ю through their own lookbehind. Anywhere else, including at the end, it
                    // writes Дь. So 'ďe' gives 'дье' and 'ďo' gives 'дё'.
                    case 'Ď': case 'ď':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Ď')
                            {
                                vysledek.Append("Дь");
                            }
                            else
                            {
                                vysledek.Append("дь");
                            }
                            break;
                        }
                        switch (slovoLatinka[i + 1])
                        {
                            case 'A': case 'O': case 'U': case 'a': case 'o': case 'u':
                                if (slovoLatinka[i] == 'Ď')
                                {
                                    vysledek.Append('Д');
                                }
                                else
                                {
                                    vysledek.Append('д');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ď')
                                {
                                    vysledek.Append("Дь");
                                }
                                else
                                {
                                    vysledek.Append("дь");
                                }
                                break;
                        }
                        break;
                    case 'E': vysledek.Append('Е'); break;
                    case 'É': vysledek.Append('Е'); break;
                    case 'é': vysledek.Append('е'); break;
                    case 'e': vysledek.Append('е'); break;
                    // Ê and ê have no Cyrillic mapping and are copied as they are, the same as the
                    // default case.
                    case 'Ê': vysledek.Append(slovoLatinka[i]); break;
                    case 'ê': vysledek.Append(slovoLatinka[i]); break;
                    // Ě after D, M, N or V and Ě anywhere else both become Е/е. The two branches
                    // below differ only in appending a char or a one-character string, so the
                    // result never depends on the previous letter.
                    case 'Ě': case 'ě':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'Ě')
                            {
                                vysledek.Append('Е');
                            }
                            else
                            {
                                vysledek.Append('е');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'D': case 'M': case 'N': case 'V':
                            case 'd': case 'm': case 'n': case 'v':
                                if (slovoLatinka[i] == 'Ě')
                                {
                                    vysledek.Append('Е');
                                }
                                else
                                {
                                    vysledek.Append('е');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ě')
                                {
                                    vysledek.Append("Е");
                                }
                                else
                                {
                                    vysledek.Append("е");
                                }
                                break;
                        }
                        break;
                    case 'Ë': vysledek.Append('Е'); break;
                    case 'ë': vysledek.Append('е'); break;
                    case 'F': vysledek.Append('Ф'); break;
                    case 'f': vysledek.Append('ф');
                        break;
                    // H shares the output of G, so an h on its own becomes г; only after c is it
                    // merged into х.
                    case 'G': case 'H': vysledek.Append('Г'); break;
                    case 'g': case 'h': vysledek.Append('г'); break;
                    case 'I': vysledek.Append('И'); break;
                    case 'i': vysledek.Append('и'); break;
                    // j is resolved against three things in order: whether it ends the input, the
                    // last character already written, and the next input character. Depending on
                    // the branch, it writes Й, an iotated vowel, И, or nothing at all.
                    case 'J': case 'j':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'J')
                            {
                                vysledek.Append('Й');
                            }
                            else
                            {
                                vysledek.Append('й');
                            }
                            break;
                        }
                        // When the output ends in a soft sign, for example after ď before j, the j
                        // is written as И and the next input letter is left for its own pass:
                        // 'ďja' gives 'дьиа'.
                        if (vysledek.Length - 1 >= 0)
                        {
                            if (vysledek[vysledek.Length - 1] == 'ь' ||
                            vysledek[vysledek.Length - 1] == 'Ь')
                            {
                                if (slovoLatinka[i] == 'J')
                                {
                                    vysledek.Append('И');
                                }
                                else
                                {
                                    vysledek.Append('и');
                                }
                                break;
                            }
                        }

                        // Before o, u and a, the j and the vowel merge into one iotated letter,
                        // and i++ consumes the vowel: 'jablko' gives 'яблко' and 'juk' gives 'юк'.
                        switch (slovoLatinka[i + 1])
                        {
                            case 'O': case 'o':
                                if (slovoLatinka[i] == 'J')
                                {
                                    vysledek.Append('Ё');
                                }
                                else
                                {
                                    vysledek.Append('ё');
                                }
                                i++;
                                break;
                            // je becomes Е/е only after a hard sign, at the start of the input, or
                            // after a vowel. After a consonant, nothing is written for the j.
                            case 'E': case 'e':
                                // A trailing ь or Ь was already caught by the check above, so only
                                // ъ or Ъ lead here, and those reach the output only by being
                                // copied from the input.
                                if (vysledek.Length - 1 >= 0)
                                {
                                    if (vysledek[vysledek.Length - 1] == 'ь' ||
                                    vysledek[vysledek.Length - 1] == 'Ь' ||
                                    vysledek[vysledek.Length - 1] == 'ъ' ||
                                    vysledek[vysledek.Length - 1] == 'Ъ')
                                    {
                                        if (slovoLatinka[i] == 'J')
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
                                // At the first character there is no previous letter to test, so
                                // je is merged here: 'jeden' gives 'еден'.
                                if (i - 1 < 0)
                                {

                                    if (slovoLatinka[i] == 'J')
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
                                // After a vowel, je merges into one е and the e is consumed, so
                                // 'moje' gives 'мое'. After any other letter, the default writes
                                // nothing and leaves i alone, so the e is converted on its own
                                // next: 'nje' gives 'не'.
                                switch (slovoLatinka[i - 1])
                                {
                                    case 'A': case 'E': case 'I':
                                    case 'O': case 'U':
                                    case 'a': case 'e': case 'i':
                                    case 'o': case 'u':
                                        if (slovoLatinka[i] == 'J')
                                        {
                                            vysledek.Append('Е');
                                        }
                                        else
                                        {
                                            vysledek.Append('е');
                                        }
                                        i++;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                            // Unless the output ends in a soft sign, which the earlier check has
                            // already handled, nothing is written for the j and i is not advanced.
                            // The i is then converted alone, so 'jih' gives 'иг'.
                            case 'I': case 'i':
                                if (vysledek.Length - 1 >= 0)
                                {
                                    if (vysledek[vysledek.Length - 1] == 'ь'
                                    || vysledek[vysledek.Length - 1] == 'Ь')
                                    {
                                        if (slovoLatinka[i] == 'J')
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
                                    // With nothing written yet, continue goes straight to the
                                    // loop's i++. That has the same effect as the break below: no
                                    // output for the j.
                                    continue;
                                }
                                break;
                            case 'U': case 'u':
                                if (slovoLatinka[i] == 'J')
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
                                if (slovoLatinka[i] == 'J')
                                {
                                    vysledek.Append('Я');
                                }
                                else
                                {
                                    vysledek.Append('я');
                                }
                                i++;
                                break;
                            // j before any other letter, such as a consonant, is the semivowel
                            // Й/й: 'bajt' gives 'байт'.
                            default:
                                if (slovoLatinka[i] == 'J')
                                {
                                    vysledek.Append('Й');
                                }
                                else
                                {
                                    vysledek.Append('й');
                                }
                                break;
                        }
                        break;
                    case 'K': vysledek.Append('К'); break;
                    case 'k': vysledek.Append('к'); break;
                    case 'L': vysledek.Append('Л'); break;
                    case 'l': vysledek.Append('л'); break;
                    case 'M': vysledek.Append('М'); break;
                    case 'm': vysledek.Append('м'); break;
                    case 'N': vysledek.Append('Н'); break;
                    case 'n': vysledek.Append('н'); break;
                    // Ň drops its soft sign before A, O and U, and also before J, because those
                    // j-vowel pairs already turn into я, ё or ю. So 'ňja' gives 'ня', while 'ňe'
                    // gives 'нье'.
                    case 'Ň': case 'ň':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Ň')
                            {
                                vysledek.Append("Нь");
                            }
                            else
                            {
                                vysledek.Append("нь");
                            }
                            break;
                        }
                        switch (slovoLatinka[i + 1])
                        {
                            case 'A': case 'J': case 'O': case 'U': case 'a': case 'j': case 'o': case 'u':

                                if (slovoLatinka[i] == 'Ň')
                                {
                                    vysledek.Append('Н');
                                }
                                else
                                {
                                    vysledek.Append('н');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ň')
                                {
                                    vysledek.Append("Нь");
                                }
                                else
                                {
                                    vysledek.Append("нь");
                                }
                                break;
                        }

                        break;
                    // O after Ď, Ň, Ť, Č, Š or Ž is written as Ё/ё, so 'čo' gives 'чё'. This list
                    // is wider than the one used for a and u.
                    case 'O': case 'o':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'O')
                            {
                                vysledek.Append('О');
                            }
                            else
                            {
                                vysledek.Append('о');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'Ď': case 'Ň': case 'Ť': case 'ď': case 'ň': case 'ť': case 'Č':
                            case 'č': case 'Š': case 'š': case 'Ž': case 'ž':
                                if (slovoLatinka[i] == 'O')
                                {
                                    vysledek.Append('Ё');
                                }
                                else
                                {
                                    vysledek.Append('ё');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'O')
                                {
                                    vysledek.Append('О');
                                }
                                else
                                {
                                    vysledek.Append('о');
                                }
                                break;
                        }
                        break;
                    case 'P': vysledek.Append('П'); break;
                    case 'p': vysledek.Append('п'); break;
                    // Q has no single Cyrillic letter and is written as the pair Кв. X below works
                    // the same way with Кс.
                    case 'Q': vysledek.Append("Кв"); break;
                    case 'q': vysledek.Append("кв"); break;
                    case 'R': vysledek.Append('Р'); break;
                    case 'r': vysledek.Append('р'); break;
                    case 'S': vysledek.Append('С'); break;
                    case 's': vysledek.Append('с'); break;
                    // š followed by č in either case merges into Щ/щ and consumes the č, so 'šč'
                    // gives 'щ'. Any other š, including one at the end, is Ш/ш.
                    case 'Š': case 'š':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Š')
                            {
                                vysledek.Append('Ш');
                            }
                            else
                            {
                                vysledek.Append('ш');
                            }
                        }
                        else
                        {
                            if (slovoLatinka[i + 1] == 'č' || slovoLatinka[i + 1] == 'Č')
                            {
                                if (slovoLatinka[i] == 'Š')
                                {
                                    vysledek.Append('Щ');
                                }
                                else
                                {
                                    vysledek.Append('щ');
                                }
                                i++;
                            }
                            else if (slovoLatinka[i] == 'Š')
                            {
                                vysledek.Append('Ш');
                            }
                            else
                            {
                                vysledek.Append('ш');
                            }
                        }


                        break;
                    case 'T': vysledek.Append('Т'); break;
                    case 't': vysledek.Append('т'); break;
                    // Ť follows the same pattern as Ď and Ň, but a following j needs a second
                    // character of lookahead to decide whether the j starts an iotated vowel.
                    case 'Ť': case 'ť':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Ť')
                            {
                                vysledek.Append("Ть");
                            }
                            else
                            {
                                vysledek.Append("ть");
                            }
                            break;
                        }
                        switch (slovoLatinka[i + 1])
                        {
                            // With a vowel after the j, Ť writes a bare Т and leaves the j to make
                            // я, ё or ю: 'ťja' gives 'тя'. With another letter after the j, Ť
                            // writes Ть and consumes the j: 'ťje' gives 'тье'.
                            case 'J': case 'j':
                                if (i + 2 < slovoLatinka.Length)
                                {
                                    switch (slovoLatinka[i + 2])
                                    {
                                        case 'A': case 'O': case 'U': case 'a': case 'o': case 'u':

                                            if (slovoLatinka[i] == 'Ť')
                                            {
                                                vysledek.Append('Т');
                                            }
                                            else
                                            {
                                                vysledek.Append('т');
                                            }
                                            break;
                                        default:
                                            if (slovoLatinka[i] == 'Ť')
                                            {
                                                vysledek.Append("Ть");
                                            }
                                            else
                                            {
                                                vysledek.Append("ть");
                                            }
                                            i++;
                                            break;
                                    }
                                }
                                else
                                {
                                    // When the j is the last character, Ť keeps its soft sign and
                                    // does not consume the j, which is then converted on its own
                                    // as Й/й.
                                    if (slovoLatinka[i] == 'Ť')
                                    {
                                        vysledek.Append("Ть");
                                    }
                                    else
                                    {
                                        vysledek.Append("ть");
                                    }
                                }
                                break;
                            case 'A': case 'O': case 'U': case 'a': case 'o': case 'u':
                                if (slovoLatinka[i] == 'Ť')
                                {
                                    vysledek.Append('Т');
                                }
                                else
                                {
                                    vysledek.Append('т');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ť')
                                {
                                    vysledek.Append("Ть");
                                }
                                else
                                {
                                    vysledek.Append("ть");
                                }
                                break;
                        }
                        break;
                    // U after Ť, Ď or Ň is written as Ю/ю, matching those cases leaving out the
                    // soft sign before U: 'ďuch' gives 'дюх'.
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
                            case 'Ť': case 'ť': case 'Ď': case 'ď': case 'Ň': case 'ň':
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
                    // W has no separate letter here and maps to В like V.
                    case 'W': vysledek.Append('В'); break;
                    case 'w': vysledek.Append('в'); break;
                    case 'X': vysledek.Append("Кс"); break;
                    case 'x': vysledek.Append("кс"); break;
                    case 'Y': vysledek.Append('Ы'); break;
                    case 'y': vysledek.Append('ы'); break;
                    case 'Z': vysledek.Append('З'); break;
                    case 'z': vysledek.Append('з'); break;
                    case 'Ž': vysledek.Append('Ж'); break;
                    case 'ž': vysledek.Append('ж'); break;
                    // These symbols are listed explicitly but copied unchanged, which is also what
                    // the default case does.
                    case 'Ţ': vysledek.Append(slovoLatinka[i]); break;
                    case 'ţ': vysledek.Append(slovoLatinka[i]); break;
                    case '[': vysledek.Append(slovoLatinka[i]); break;
                    case '\\': vysledek.Append(slovoLatinka[i]); break;
                    case ']': vysledek.Append(slovoLatinka[i]); break;
                    case '^': vysledek.Append(slovoLatinka[i]); break;
                    case '_': vysledek.Append(slovoLatinka[i]); break;
                    case '`': vysledek.Append(slovoLatinka[i]); break;
                    // Digits, spaces, punctuation and any letter without a case, including
                    // Cyrillic already in the input, pass through unchanged.
                    default:
                        vysledek.Append(slovoLatinka[i]);
                        break;
                }
            }

            // ToString copies the builder's contents into the returned string.
            return vysledek.ToString();

        }//vrat slovo
    }
}
