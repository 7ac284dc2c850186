/*
 * Transliterates Cyrillic text into Czech-style Latin in one left-to-right pass, reading each
 * character and sometimes the character just before or after it in the input. Most letters map to
 * a fixed Latin letter or pair, while Д, Т and Н look one character ahead, and Е, Ё, Ю, Я and И
 * look one character back, so they can produce háček forms (Ď, Ť, Ň, Ě) or a J-prefixed vowel.
 * Soft and hard signs produce nothing themselves but still steer the letters beside them.
 * Characters with no case are copied unchanged, so spaces, digits and Latin text pass through.
 */
using System.Linq;
using System.Text;

namespace Azbuka
{
    /// <summary>
    /// Has no instance state; all of its work is done by the static VratSlovo.
    /// </summary>
    public class DoLatinky
    {
        /// <summary>
        /// Returns a new string and leaves the input untouched. An empty input returns an empty
        /// string, and a null input throws at the Length read. Neighbour checks read the original
        /// input, never the output. For example, "день" gives d (е is not in Д's lookahead list),
        /// then ě (е follows д), then ň (н is followed by ь), and the ь is dropped, giving "děň".
        /// </summary>
        public static string VratSlovo(string slovoAzbuka)
        {
            // The builder is created with room for 100000 characters whatever the input length. It
            // grows past that if needed.
            StringBuilder vysledek = new StringBuilder(100000);

            // Each pass appends zero, one, two or four characters, so output length can differ
            // from input length in either direction.
            for (int i = 0; i < slovoAzbuka.Length; i++)
            {
                switch (slovoAzbuka[i])
                {
                    // The four soft and hard sign cases append nothing, but the Д, Н and Т
                    // lookahead and the Е and И lookbehind still see these signs in the input. The
                    // signs therefore shape the neighbouring letters even though they never appear
                    // in the output.
                    case 'Ъ': { break; } // zde přidávat případně písmo, které se nemá zapisovat
                    case 'Ь': { break; } // nemají se překládat měkké a tvrdé znaky
                    case 'ъ': { break; }// zde přidávat případně písmo, které se nemá zapisovat
                    case 'ь': { break; }

                    // Inside the 'А' case the test is always true, so this always appends 'A'. The
                    // same test on the next line is always false, so 'а' always gives 'a'.
                    case 'А': { if (slovoAzbuka[i] == 'А') vysledek.Append('A'); else vysledek.Append('a'); break; }
                    case 'а': { if (slovoAzbuka[i] == 'А') vysledek.Append('A'); else vysledek.Append('a'); break; }

                    case 'Б': { vysledek.Append('B'); break; }
                    case 'б': { vysledek.Append('b'); break; }

                    case 'В': { vysledek.Append('V'); break; }
                    case 'в': { vysledek.Append('v'); break; }

                    case 'Г': { vysledek.Append('G'); break; }
                    case 'г': { vysledek.Append('g'); break; }

                    // Д turns into Ď when the next input character is ё, ь, ю or я in either case.
                    // Otherwise, and also at the end of the string, it stays D. For example, in
                    // "дядя" each д is followed by я, and the я after it loses its J (see the Я
                    // case), so the result is "ďaďa".
                    case 'Д': 
                        {
                            // This bounds check keeps slovoAzbuka[i + 1] from reading past the
                            // end. A final Д takes the else branches below.
                            if (i + 1 < slovoAzbuka.Length) // если js не последний
                            {
                                switch (slovoAzbuka[i + 1])
                                {
                                    case 'Ё':
                                    case 'Ь':
                                    case 'Ю':
                                    case 'Я':
                                    case 'ё':
                                    case 'ь':
                                    case 'ю':
                                    case 'я': { if (slovoAzbuka[i] == 'Д') vysledek.Append('Ď'); else vysledek.Append('ď'); break; } 
                                    default: { if (slovoAzbuka[i] == 'Д') vysledek.Append('D'); else vysledek.Append('d'); break; }
                                }
                            }
                            else if (slovoAzbuka[i] == 'Д') vysledek.Append('D');
                            else vysledek.Append('d');
                            break;
                        }
                    // This is the same lookahead as for 'Д'. Because the current character is
                    // always lowercase here, only the lowercase results ď and d can be produced.
                    case 'д':
                        {
                            if (i + 1 < slovoAzbuka.Length) // если js не последний
                            {
                                switch (slovoAzbuka[i + 1])
                                {
                                    case 'Ё':
                                    case 'Ь':
                                    case 'Ю':
                                    case 'Я':
                                    case 'ё':
                                    case 'ь':
                                    case 'ю':
                                    case 'я': { if (slovoAzbuka[i] == 'Д') vysledek.Append('Ď'); else vysledek.Append('ď'); break; }
                                    default: { if (slovoAzbuka[i] == 'Д') vysledek.Append('D'); else vysledek.Append('d'); break; }
                                       
                                }
                            }
                            else if (slovoAzbuka[i] == 'Д') vysledek.Append('D');
                            else vysledek.Append('d');
                            break;
                        }

                    // Е looks at the previous input character. After Д, М or Н it becomes Ě. After
                    // a space, a vowel from the list or a soft or hard sign it becomes Je. After
                    // anything else it becomes plain E. At the start of the string it is always
                    // Je.
                    case 'Е':
                    case 'е':
                        {
                            // This guard keeps slovoAzbuka[i - 1] in range. Index 0 falls to the
                            // else block, which treats a word-initial Е like one after a vowel.
                            if (i - 1 >= 0)
                            {
                                switch (slovoAzbuka[i - 1])
                                {
                                    case 'Д':
                                    case 'М':
                                    case 'Н':
                                    case 'д':
                                    case 'м':
                                    // Examples: "мед" gives "měd", and "нет" gives "nět".
                                    case 'н': { if (slovoAzbuka[i] == 'Е') vysledek.Append('Ě'); else vysledek.Append('ě'); break; }
                                    // Only an ordinary space counts here. A tab, newline or
                                    // punctuation before Е falls to the default branch and yields
                                    // plain E, so "-ель" gives "-el" while " ель" gives " jel".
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
                                    // The uppercase form is "Je", not "JE", so all-caps input
                                    // becomes mixed case. For example, "ЕЛЬ" gives "JeL".
                                    case 'ь': { if (slovoAzbuka[i] == 'Е') vysledek.Append("Je"); else vysledek.Append("je"); break; }
                                    default: { if (slovoAzbuka[i] == 'Е') vysledek.Append('E'); else vysledek.Append('e'); break; }
                                }
                            }
                            else
                            {
                                // This runs for the first character of the string. For example,
                                // "ель" starts with "je" and, with the ь dropped, becomes "jel".
                                if (slovoAzbuka[i] == 'Е') vysledek.Append("Je");
                                else vysledek.Append("je");
                            }
                            break;
                        }

                    // Ё loses its J after Д, Ж, Т, Н, Ч, Ш or Щ in either case. After any other
                    // character, and at the start, it becomes Jo. For example, "тётя" gives ť (т
                    // before ё), then o (ё after т), then ť and a, giving "ťoťa", while "мёд"
                    // gives "mjod".
                    case 'Ё':
                    case 'ё':
                        {
                            if (i - 1 >= 0)
                            {
                                switch (slovoAzbuka[i - 1])
                                {
                                    case 'Д':
                                    case 'Ж':
                                    case 'Т':
                                    case 'Н':
                                    case 'Ч':
                                    case 'Ш':
                                    case 'Щ':
                                    case 'д':
                                    case 'ж':
                                    case 'т':
                                    case 'н':
                                    case 'ч':
                                    case 'ш':
                                    // After Д, Т or Н the preceding consonant has already been
                                    // turned into Ď, Ť or Ň by its own lookahead, so only the bare
                                    // vowel is written here.
                                    case 'щ': { if (slovoAzbuka[i] == 'Ё') vysledek.Append('O'); else vysledek.Append('o'); break; }
                                    default: { if (slovoAzbuka[i] == 'Ё') vysledek.Append("Jo"); else vysledek.Append("jo"); break; }
                                }
                            }
                            else
                            {
                                if (slovoAzbuka[i] == 'Ё') vysledek.Append("Jo");
                                else vysledek.Append("jo");
                            }
                            break;
                        }

                    case 'Ж': { vysledek.Append('Ž'); break; }
                    case 'ж': { vysledek.Append('ž'); break; }

                    case 'З': { vysledek.Append('Z'); break; }
                    case 'з': { vysledek.Append('z'); break; }

                    // И becomes Ji only when it directly follows a soft sign, whose own case
                    // writes nothing. Otherwise it becomes I. For example, "воробьи" gives
                    // "vorobji". A hard sign before И does not trigger this.
                    case 'И':
                    case 'и':
                        {
                            // The short-circuit && checks i - 1 >= 0 before the index read, so a
                            // leading И never looks outside the string.
                            if (i - 1 >= 0 && (slovoAzbuka[i - 1] == 'Ь' || slovoAzbuka[i - 1] == 'ь'))
                            {
                                if (slovoAzbuka[i] == 'И') vysledek.Append("Ji");
                                else vysledek.Append("ji");
                            }
                            else
                            {
                                if (slovoAzbuka[i] == 'И') vysledek.Append('I');
                                else vysledek.Append('i');
                            }
                            break;
                        }

                    // Й maps to a bare J. The J-prefixed vowels written for Е, Ё, Ю and Я come
                    // from those letters' own cases.
                    case 'Й': { vysledek.Append('J'); break; }
                    case 'й': { vysledek.Append('j'); break; }

                    case 'К': { vysledek.Append('K'); break; }
                    case 'к': { vysledek.Append('k'); break; }

                    case 'Л': { vysledek.Append('L'); break; }
                    case 'л': { vysledek.Append('l'); break; }

                    case 'М': { vysledek.Append('M'); break; }
                    case 'м': { vysledek.Append('m'); break; }

                    // Н uses the same lookahead table as Д and Т, producing Ň before ё, ь, ю or я.
                    // For example, "няня" gives "ňaňa".
                    case 'Н':
                        {
                             if (i + 1 < slovoAzbuka.Length) // если js не последний
                             {
                                switch (slovoAzbuka[i + 1])
                                {
                                    case 'Ё':
                                    case 'Ь':
                                    case 'Ю':
                                    case 'Я':
                                    case 'ё':
                                    case 'ь':
                                    case 'ю':
                                    case 'я': { if (slovoAzbuka[i] == 'Н') vysledek.Append('Ň'); else vysledek.Append('ň'); break; }
                                    default: { if (slovoAzbuka[i] == 'Н') vysledek.Append('N'); else vysledek.Append('n'); break; }
                                       
                                }
                             }
                             else if (slovoAzbuka[i] == 'Н') vysledek.Append('N');
                             else vysledek.Append('n');
                            break;
                        }
                    // This is the same logic as 'Н' with the current character always lowercase,
                    // so only ň or n is appended.
                    case 'н':
                        {
                            if (i + 1 < slovoAzbuka.Length) // если js не последний
                            {
                                switch (slovoAzbuka[i + 1])
                                {
                                    case 'Ё':
                                    case 'Ь':
                                    case 'Ю':
                                    case 'Я':
                                    case 'ё':
                                    case 'ь':
                                    case 'ю':
                                    case 'я': { if (slovoAzbuka[i] == 'Н') vysledek.Append('Ň'); else vysledek.Append('ň'); break; }
                                    default: { if (slovoAzbuka[i] == 'Н') vysledek.Append('N'); else vysledek.Append('n'); break; }
                                       
                                }
                            }
                            else
                            {
                                if (slovoAzbuka[i] == 'Н') vysledek.Append('N');
                                else vysledek.Append('n');
                            }
                            break;
                        }

                    case 'О': { vysledek.Append('O'); break; }
                    case 'о': { vysledek.Append('o'); break; }

                    case 'П': { vysledek.Append('P'); break; }
                    case 'п': { vysledek.Append('p'); break; }

                    case 'Р': { vysledek.Append('R'); break; }
                    case 'р': { vysledek.Append('r'); break; }

                    case 'С': { vysledek.Append('S'); break; }
                    case 'с': { vysledek.Append('s'); break; }

                    // Т uses the same lookahead table as Д and Н, producing Ť before ё, ь, ю or я.
                    // For example, "мать" gives "mať" because the final ь is dropped.
                    case 'Т':
                        {
                            if (i + 1 < slovoAzbuka.Length) // если js не последний
                            {
                                switch (slovoAzbuka[i + 1])
                                {
                                    case 'Ё':
                                    case 'Ь':
                                    case 'Ю':
                                    case 'Я':
                                    case 'ё':
                                    case 'ь':
                                    case 'ю':
                                    case 'я': { if (slovoAzbuka[i] == 'Т') vysledek.Append('Ť'); else vysledek.Append('ť'); break; }
                                    default: { if (slovoAzbuka[i] == 'Т') vysledek.Append('T'); else vysledek.Append('t'); break; }
                                       
                                }
                            }
                            else if (slovoAzbuka[i] == 'Т') vysledek.Append('T');
                            else vysledek.Append('t');
                            break;
                        }
                    // The lowercase т follows the same rules, so only ť or t can come out of this
                    // branch.
                    case 'т':
                        {
                            if (i + 1 < slovoAzbuka.Length) // если js не последний
                            {
                                switch (slovoAzbuka[i + 1])
                                {
                                    case 'Ё':
                                    case 'Ь':
                                    case 'Ю':
                                    case 'Я':
                                    case 'ё':
                                    case 'ь':
                                    case 'ю':
                                    case 'я': { if (slovoAzbuka[i] == 'Т') vysledek.Append('Ť'); else vysledek.Append('ť'); break; }
                                    default: { if (slovoAzbuka[i] == 'Т') vysledek.Append('T'); else vysledek.Append('t'); break; }
                                       
                                }
                            }
                            else
                            {
                                if (slovoAzbuka[i] == 'Т') vysledek.Append('T');
                                else vysledek.Append('t');
                            }
                            break;
                        }

                    case 'У': { vysledek.Append('U'); break; }
                    case 'у': { vysledek.Append('u'); break; }
                 
                    case 'Ф': { vysledek.Append('F'); break; }
                    case 'ф': { vysledek.Append('f'); break; }

                    // Х is the one letter mapped to a two-character digraph without any neighbour
                    // check.
                    case 'Х': { vysledek.Append("Ch"); break; }
                    case 'х': { vysledek.Append("ch"); break; }

                    case 'Ц': { vysledek.Append('C'); break; }
                    case 'ц': { vysledek.Append('c'); break; }

                    case 'Ч': { vysledek.Append('Č'); break; }
                    case 'ч': { vysledek.Append('č'); break; }

                    case 'Ш': { vysledek.Append('Š'); break; }
                    case 'ш': { vysledek.Append('š'); break; }

                    // Щ becomes the pair Šč, so it turns one input character into two output
                    // characters.
                    case 'Щ': { vysledek.Append("Šč"); break; }
                    case 'щ': { vysledek.Append("šč"); break; }

                    case 'Ы': { vysledek.Append("Y"); break; }
                    case 'ы': { vysledek.Append("y"); break; }

                    // Э maps to plain E with no context check, unlike Е.
                    case 'Э': { vysledek.Append('E'); break; }
                    case 'э': { vysledek.Append('e'); break; }

                    // Ю drops its J after Д, Т or Н, because that consonant already carries the
                    // háček from its lookahead. After any other character, including a space or a
                    // sign, and at the start, it becomes Ju. For example, "вьюга" gives "vjuga".
                    case 'Ю':
                    case 'ю':
                        {
                            if (i - 1 >= 0)
                            {
                                switch (slovoAzbuka[i - 1])
                                {
                                    case 'Д': 
                                    case 'Т':
                                    case 'Н':
                                    case 'д': 
                                    case 'т':
                                    // For example, "тюль" gives ť, then u, then l, with the ь
                                    // dropped, giving "ťul".
                                    case 'н':{ if (slovoAzbuka[i] == 'Ю') vysledek.Append("U"); else vysledek.Append("u"); break; }

                                    default: { if (slovoAzbuka[i] == 'Ю') vysledek.Append("Ju"); else vysledek.Append("ju"); break; }
                                }
                            }
                            else
                            {
                                if (slovoAzbuka[i] == 'Ю') vysledek.Append("Ju");
                                else vysledek.Append("ju");
                            }
                            break;
                        }

                    // Я follows the same rule as Ю. After Д, Т or Н it becomes a bare A, and
                    // otherwise Ja. For example, "семья" gives "semja", and "дядя" gives "ďaďa".
                    case 'Я': 
                    case 'я': 
                        {
                            if (i - 1 >= 0)
                            {
                                switch (slovoAzbuka[i - 1])
                                {
                                    case 'Д': 
                                    case 'Т': 
                                    case 'Н': 
                                    case 'д': 
                                    case 'т': 
                                    case 'н': { if (slovoAzbuka[i] == 'Я') vysledek.Append("A"); else vysledek.Append("a"); break; }
                                    default: { if (slovoAzbuka[i] == 'Я') vysledek.Append("Ja"); else vysledek.Append("ja"); break; }
                                }
                            }
                            else
                            {
                                if (slovoAzbuka[i] == 'Я') vysledek.Append("Ja");
                                else vysledek.Append("ja");
                            }
                            break;
                        }

                    // Any character without a case of its own is copied as it is. This covers
                    // spaces, punctuation, digits, Latin letters and Cyrillic letters not listed
                    // above.
                    default: { vysledek.Append(slovoAzbuka[i]); break; }
                }
            }
            // The builder is turned into a new string only once, after the whole input has been
            // processed.
            return vysledek.ToString();
        }

    }
}
