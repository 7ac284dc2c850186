using System.Linq;
using System.Text;

namespace Latinka
{
    public class DoAzbukyEng
    {

        public static string VratSlovo(string slovoLatinka)
        {
            StringBuilder prevodAzbukyNaLatinku = new StringBuilder(100000);
            int i;

            for (i = 0; i < slovoLatinka.Length; i++)
            {
                switch (slovoLatinka[i])
                {
                    case 'A':
                    case 'a': if (slovoLatinka[i] == 'A')
                        {
                            prevodAzbukyNaLatinku.Append('А');
                        }
                        else
                        {
                            prevodAzbukyNaLatinku.Append('а');
                        } break;

                    case 'B': prevodAzbukyNaLatinku.Append('Б'); break;
                    case 'b': prevodAzbukyNaLatinku.Append('б'); break;
                    case 'C':
                    case 'c':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'C')
                            {
                                prevodAzbukyNaLatinku.Append('Ц');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ц');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {
                            if (slovoLatinka[i] == 'C')
                            {
                                prevodAzbukyNaLatinku.Append('Ч');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ч');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'C')
                        {
                            prevodAzbukyNaLatinku.Append('Ц');
                        }
                        else
                        {
                            prevodAzbukyNaLatinku.Append('ц');
                        }
                        break;
                    case 'D': prevodAzbukyNaLatinku.Append('Д'); break;
                    case 'd': prevodAzbukyNaLatinku.Append('д'); break;
                    case 'E': case 'É': case 'Ë': prevodAzbukyNaLatinku.Append('Е'); break;
                    case 'e': case 'é': case 'ë': prevodAzbukyNaLatinku.Append('е'); break;
                    case 'F': prevodAzbukyNaLatinku.Append('Ф'); break;
                    case 'f': prevodAzbukyNaLatinku.Append('ф'); break;
                    case 'G': case 'H': prevodAzbukyNaLatinku.Append('Г'); break;
                    case 'g': case 'h': prevodAzbukyNaLatinku.Append('г'); break;
                    case 'I': prevodAzbukyNaLatinku.Append('И'); break;
                    case 'i': prevodAzbukyNaLatinku.Append('и'); break;
                    case 'Y': case 'y':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Y')
                            {
                                prevodAzbukyNaLatinku.Append('Ы');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ы');
                            }
                            break;
                        }
                        if (prevodAzbukyNaLatinku.Length - 1 >= 0)
                        {
                            if (prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ь' ||
                            prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ь')
                            {
                                if (slovoLatinka[i] == 'Y')
                                {
                                    prevodAzbukyNaLatinku.Append('Ы');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ы');
                                }
                                break;
                            }
                        }

                        switch (slovoLatinka[i + 1])
                        {

                            case 'E': case 'e':
                                if (prevodAzbukyNaLatinku.Length - 1 >= 0)
                                {
                                    if (prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ь' ||
                                    prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ь' ||
                                    prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ъ' ||
                                    prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ъ')
                                    {
                                        if (slovoLatinka[i] == 'Y')
                                        {
                                            prevodAzbukyNaLatinku.Append('Е');
                                        }
                                        else
                                        {
                                            prevodAzbukyNaLatinku.Append('е');
                                        }
                                        i++;
                                        break;
                                    }
                                }

                                break;
                            case 'I': case 'i':
                                if (prevodAzbukyNaLatinku.Length - 1 >= 0)
                                {
                                    if (prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ь'
                                    || prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ь')
                                    {
                                        if (slovoLatinka[i] == 'Y')
                                        {
                                            prevodAzbukyNaLatinku.Append('И');
                                        }
                                        else
                                        {
                                            prevodAzbukyNaLatinku.Append('и');
                                        }
                                        i++;
                                    }

                                }
                                else
                                {
                                    continue;
                                }
                                break;
                            case 'U': case 'u':
                                if (slovoLatinka[i] == 'Y')
                                {
                                    prevodAzbukyNaLatinku.Append('Ю');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ю');
                                }
                                i++;
                                break;
                            case 'A': case 'a':
                                if (slovoLatinka[i] == 'Y')
                                {
                                    prevodAzbukyNaLatinku.Append('Я');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('я');
                                }
                                i++;
                                break;
                            default:
                                if (slovoLatinka[i] == 'Y')
                                {
                                    prevodAzbukyNaLatinku.Append('Ы');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ы');
                                }
                                break;
                        }
                        break;
                    case 'K': case 'k':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'K')
                            {
                                prevodAzbukyNaLatinku.Append('К');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('к');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {
                            if (slovoLatinka[i] == 'K')
                            {
                                prevodAzbukyNaLatinku.Append('Х');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('х');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'K')
                        {
                            prevodAzbukyNaLatinku.Append('К');
                        }
                        else
                        {
                            prevodAzbukyNaLatinku.Append('к');
                        }
                        break;
                    case 'L': prevodAzbukyNaLatinku.Append('Л'); break;
                    case 'l': prevodAzbukyNaLatinku.Append('л'); break;
                    case 'M': prevodAzbukyNaLatinku.Append('М'); break;
                    case 'm': prevodAzbukyNaLatinku.Append('м'); break;
                    case 'N': prevodAzbukyNaLatinku.Append('Н'); break;
                    case 'n': prevodAzbukyNaLatinku.Append('н'); break;
                    case 'O': prevodAzbukyNaLatinku.Append('О'); break;
                    case 'o': prevodAzbukyNaLatinku.Append('о'); break;
                    case 'P': prevodAzbukyNaLatinku.Append('П'); break;
                    case 'p': prevodAzbukyNaLatinku.Append('п'); break;
                    case 'Q': prevodAzbukyNaLatinku.Append("?Q?"); break;
                    case 'q': prevodAzbukyNaLatinku.Append("?q?"); break;
                    case 'R': prevodAzbukyNaLatinku.Append('Р'); break;
                    case 'r': prevodAzbukyNaLatinku.Append('р'); break;
                    case 'S': case 's':

                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'S')
                            {
                                prevodAzbukyNaLatinku.Append('С');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('с');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {

                            if (i + 2 >= slovoLatinka.Length)
                            {
                                if (slovoLatinka[i] == 'S')
                                {
                                    prevodAzbukyNaLatinku.Append('Ш');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ш');
                                }
                                break;
                            }
                            if (slovoLatinka[i + 2] == 'c' || slovoLatinka[i + 2] == 'C')
                            {
                                if (i + 3 < slovoLatinka.Length && (slovoLatinka[i + 3] == 'h' || slovoLatinka[i + 3] == 'H'))
                                {
                                    if (slovoLatinka[i] == 'S')
                                    {
                                        prevodAzbukyNaLatinku.Append('Щ');
                                    }
                                    else
                                    {
                                        prevodAzbukyNaLatinku.Append('щ');
                                    }
                                    i += 3;
                                    break;

                                }
                            }

                            if (slovoLatinka[i] == 'S')
                            {
                                prevodAzbukyNaLatinku.Append('Ш');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ш');
                            }
                            i++;
                            break;
                        }

                        if (slovoLatinka[i] == 'S')
                        {
                            prevodAzbukyNaLatinku.Append('С');
                        }
                        else
                        {
                            prevodAzbukyNaLatinku.Append('с');
                        }
                        break;
                    case 'T': case 't':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'T')
                            {
                                prevodAzbukyNaLatinku.Append('Т');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('т');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 's' || slovoLatinka[i + 1] == 'S')
                        {
                            if (slovoLatinka[i] == 'T')
                            {
                                prevodAzbukyNaLatinku.Append('Ц');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ц');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'T')
                        {
                            prevodAzbukyNaLatinku.Append('Т');
                        }
                        else
                        {
                            prevodAzbukyNaLatinku.Append('т');
                        }
                        break;

                    case 'U': case 'u':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'U')
                            {
                                prevodAzbukyNaLatinku.Append('У');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('у');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'M': case 'm': case 'Ď': case 'ď': case 'Ň': case 'ň':
                                if (slovoLatinka[i] == 'U')
                                {
                                    prevodAzbukyNaLatinku.Append('Ю');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ю');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'U')
                                {
                                    prevodAzbukyNaLatinku.Append('У');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('у');
                                }
                                break;
                        }

                        break;

                    case 'V': prevodAzbukyNaLatinku.Append('В'); break;
                    case 'v': prevodAzbukyNaLatinku.Append('в'); break;
                    case 'W': prevodAzbukyNaLatinku.Append('В'); break;
                    case 'w': prevodAzbukyNaLatinku.Append('в'); break;
                    case 'X': prevodAzbukyNaLatinku.Append("Кс"); break;
                    case 'x': prevodAzbukyNaLatinku.Append("кс"); break;
                    case 'J': prevodAzbukyNaLatinku.Append('Ы'); break;
                    case 'j': prevodAzbukyNaLatinku.Append('ы'); break;
                    case 'Z': case 'z':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Z')
                            {
                                prevodAzbukyNaLatinku.Append('З');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('з');
                            }
                            break;
                        }
                        if (slovoLatinka[i + 1] == 'h' || slovoLatinka[i + 1] == 'H')
                        {
                            if (slovoLatinka[i] == 'Z')
                            {
                                prevodAzbukyNaLatinku.Append('Ж');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ж');
                            }
                            i++;
                            break;
                        }
                        if (slovoLatinka[i] == 'Z')
                        {
                            prevodAzbukyNaLatinku.Append('З');
                        }
                        else
                        {
                            prevodAzbukyNaLatinku.Append('з');
                        }
                        break;
                    case '[': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '\\': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case ']': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '^': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '_': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '`': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case 'Ê': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case 'ê': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    default:
                        prevodAzbukyNaLatinku.Append(slovoLatinka[i]);
                        break;
                }
            }

            return prevodAzbukyNaLatinku.ToString();

        }//vrat slovo
    }
}
