/*
 * Transliterates Cyrillic text into English-style Latin, character by character, in a single pass.
 * Almost every letter has a fixed mapping, and several use multi-letter digraphs such as Zh, Kh,
 * Ts, Ch, Sh and Shch. Only Е looks at its neighbour: it reads the previous input character to
 * choose between Ye and E. Soft and hard signs are dropped, and unlisted characters are copied
 * unchanged.
 */
using System.Linq;
using System.Text;

namespace Azbuka
{
    /// <summary>
    /// Has no instance state; all of its work is done by the static VratSlovo.
    /// </summary>
    public class DoLatinkyEng
    {
        /// <summary>
        /// Returns a new string. An empty input gives an empty string, and a null input throws when
        /// Length is read. For example, "щука" gives "shchuka", and "поезд" gives "poyezd" because
        /// е follows the vowel о.
        /// </summary>
        public static string VratSlovo(string slovoAzbuka)
        {
            // The builder starts with a fixed capacity of 100000 characters and grows if the
            // output is longer.
            StringBuilder vysledek = new StringBuilder(100000);

            for (int i = 0; i < slovoAzbuka.Length; i++)
            {
                switch (slovoAzbuka[i])
                {
                    // Unlike the Czech-style version, no letter here looks ahead to these signs,
                    // so dropping them affects only the Е lookbehind below.
                    case 'Ъ': { break; } // zde přidávat případně písmo, které se nemá zapisovat
                    case 'Ь': { break; } // nemají se překládat měkké a tvrdé znaky
                    case 'ъ': { break; }// zde přidávat případně písmo, které se nemá zapisovat
                    case 'ь': { break; }

                    case 'А': { if (slovoAzbuka[i] == 'А') vysledek.Append('A'); else vysledek.Append('a'); break; }
                    case 'а': { if (slovoAzbuka[i] == 'А') vysledek.Append('A'); else vysledek.Append('a'); break; }

                    case 'Б': { vysledek.Append('B'); break; }
                    case 'б': { vysledek.Append('b'); break; }

                    case 'В': { vysledek.Append('V'); break; }
                    case 'в': { vysledek.Append('v'); break; }

                    case 'Г': { vysledek.Append('G'); break; }
                    case 'г': { vysledek.Append('g'); break; }

                    // Д, Т and Н have no lookahead in this version, so "день" gives "den" rather
                    // than a háček form.
                    case 'Д': { vysledek.Append('D'); break; }
                    case 'д': { vysledek.Append('d'); break; }

                    // Е becomes Ye at the start of the string and after a space, a listed vowel or
                    // a soft or hard sign. After anything else it becomes E. For example, "ель"
                    // gives "yel", and "лес" gives "les".
                    case 'Е':
                    case 'е':
                        {
                            if (i - 1 >= 0)
                            {
                                switch (slovoAzbuka[i - 1])
                                {
                                    // Only the space character counts as a word break here. A tab,
                                    // newline or punctuation before Е takes the default branch and
                                    // yields E.
                                    case ' ':
                                    case 'а':
                                    case 'А':
                                    case 'Е':
                                    case 'И':
                                    case 'О':
                                    case 'У':
                                    case 'Ъ':
                                    case 'Ь':
                                    case 'е':
                                    case 'и':
                                    case 'о':
                                    case 'у':
                                    case 'ъ':
                                    case 'ь': { if (slovoAzbuka[i] == 'Е') vysledek.Append("Ye"); else vysledek.Append("ye"); break; }
                                    default: { if (slovoAzbuka[i] == 'Е') vysledek.Append('E'); else vysledek.Append('e'); break; }
                                }
                            }
                            else
                            {
                                // This handles index 0, so a word-initial Е always starts with Y.
                                // The uppercase form is "Ye", so "ЕЛЬ" gives "YeL".
                                if (slovoAzbuka[i] == 'Е') vysledek.Append("Ye");
                                else vysledek.Append("ye");
                            }
                            break;
                        }

                    // Ё always maps to E with no Y, regardless of what precedes it. Only Е gets
                    // the Ye rule.
                    case 'Ё': { vysledek.Append('E'); break; }
                    case 'ё': { vysledek.Append('e'); break; }

                    case 'Ж': { vysledek.Append("Zh"); break; }
                    case 'ж': { vysledek.Append("zh"); break; }

                    case 'З': { vysledek.Append('Z'); break; }
                    case 'з': { vysledek.Append('z'); break; }

                    case 'И': { vysledek.Append('I'); break; }
                    case 'и': { vysledek.Append('i'); break; }

                    case 'Й': { vysledek.Append('J'); break; }
                    case 'й': { vysledek.Append('j'); break; }

                    case 'К': { vysledek.Append('K'); break; }
                    case 'к': { vysledek.Append('k'); break; }

                    case 'Л': { vysledek.Append('L'); break; }
                    case 'л': { vysledek.Append('l'); break; }

                    case 'М': { vysledek.Append('M'); break; }
                    case 'м': { vysledek.Append('m'); break; }

                    case 'Н': { vysledek.Append('N'); break; }
                    case 'н': { vysledek.Append('n'); break; }

                    case 'О': { vysledek.Append('O'); break; }
                    case 'о': { vysledek.Append('o'); break; }

                    case 'П': { vysledek.Append('P'); break; }
                    case 'п': { vysledek.Append('p'); break; }

                    case 'Р': { vysledek.Append('R'); break; }
                    case 'р': { vysledek.Append('r'); break; }

                    case 'С': { vysledek.Append('S'); break; }
                    case 'с': { vysledek.Append('s'); break; }

                    case 'Т': { vysledek.Append('T'); break; }
                    case 'т': { vysledek.Append('t'); break; }

                    case 'У': { vysledek.Append('U'); break; }
                    case 'у': { vysledek.Append('u'); break; }
                 
                    case 'Ф': { vysledek.Append('F'); break; }
                    case 'ф': { vysledek.Append('f'); break; }

                    case 'Х': { vysledek.Append("Kh"); break; }
                    case 'х': { vysledek.Append("kh"); break; }

                    case 'Ц': { vysledek.Append("Ts"); break; }
                    case 'ц': { vysledek.Append("ts"); break; }

                    case 'Ч': { vysledek.Append("Ch"); break; }
                    case 'ч': { vysledek.Append("ch"); break; }

                    case 'Ш': { vysledek.Append("Sh"); break; }
                    case 'ш': { vysledek.Append("sh"); break; }

                    // Щ expands to four letters, so output can be much longer than input.
                    case 'Щ': { vysledek.Append("Shch"); break; }
                    case 'щ': { vysledek.Append("shch"); break; }

                    case 'Ы': { vysledek.Append("Y"); break; }
                    case 'ы': { vysledek.Append("y"); break; }

                    case 'Э': { vysledek.Append('E'); break; }
                    case 'э': { vysledek.Append('e'); break; }

                    // Ю and Я always take the Y prefix, even after a consonant. For example,
                    // "тётя" gives "tetya".
                    case 'Ю': { vysledek.Append("Yu"); break; }
                    case 'ю': { vysledek.Append("yu"); break; }
                    case 'Я': { vysledek.Append("Ya"); break; }
                    case 'я': { vysledek.Append("ya"); break; }

                    // Characters not listed, including spaces, digits, punctuation and Latin
                    // letters, are appended unchanged.
                    default: { vysledek.Append(slovoAzbuka[i]); break; }
                }
            }
            // The whole result is produced as a single new string after the loop ends.
            return vysledek.ToString();
        }

    }
}
