using System.Linq;
using System.Text;

namespace Latinka
{
    public class DoAzbuky
    {

        public static string VratSlovo(string slovoLatinka)
        {
            StringBuilder prevodAzbukyNaLatinku = new StringBuilder(100000);
            int i;

            for (i = 0; i < slovoLatinka.Length; i++)
            {
                switch (slovoLatinka[i])
                {
                    case 'A': case 'a':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'A')
                            {
                                prevodAzbukyNaLatinku.Append('А');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('а');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'Ď': case 'Ň': case 'Ť': case 'ď': case 'ň': case 'ť':
                                if (slovoLatinka[i] == 'A')
                                {
                                    prevodAzbukyNaLatinku.Append('Я');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('я');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'A')
                                {
                                    prevodAzbukyNaLatinku.Append('А');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('а');
                                }
                                break;
                        }
                        break;
                    case 'Á': case 'á':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'Á')
                            {
                                prevodAzbukyNaLatinku.Append('А');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('а');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'Ď': case 'Ň': case 'Ť': case 'ď': case 'ň': case 'ť':
                                if (slovoLatinka[i] == 'Á')
                                {
                                    prevodAzbukyNaLatinku.Append('Я');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('я');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Á')
                                {
                                    prevodAzbukyNaLatinku.Append('А');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('а');
                                }
                                break;
                        }
                        break;

                    case 'B': prevodAzbukyNaLatinku.Append('Б'); break;
                    case 'b': prevodAzbukyNaLatinku.Append('б'); break;
                    case 'C': case 'c':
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
                                prevodAzbukyNaLatinku.Append('Х');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('х');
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
                    case 'Č': prevodAzbukyNaLatinku.Append('Ч'); break;
                    case 'č': prevodAzbukyNaLatinku.Append('ч'); break;
                    case 'D': prevodAzbukyNaLatinku.Append('Д'); break;
                    case 'd': prevodAzbukyNaLatinku.Append('д'); break;
                    case 'Ď': case 'ď':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Ď')
                            {
                                prevodAzbukyNaLatinku.Append("Дь");
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append("дь");
                            }
                            break;
                        }
                        switch (slovoLatinka[i + 1])
                        {
                            case 'A': case 'O': case 'U': case 'a': case 'o': case 'u':
                                if (slovoLatinka[i] == 'Ď')
                                {
                                    prevodAzbukyNaLatinku.Append('Д');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('д');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ď')
                                {
                                    prevodAzbukyNaLatinku.Append("Дь");
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append("дь");
                                }
                                break;
                        }
                        break;
                    case 'E': prevodAzbukyNaLatinku.Append('Е'); break;
                    case 'É': prevodAzbukyNaLatinku.Append('Е'); break;
                    case 'é': prevodAzbukyNaLatinku.Append('е'); break;
                    case 'e': prevodAzbukyNaLatinku.Append('е'); break;
                    case 'Ê': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case 'ê': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case 'Ě': case 'ě':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'Ě')
                            {
                                prevodAzbukyNaLatinku.Append('Е');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('е');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'D': case 'M': case 'N': case 'V':
                            case 'd': case 'm': case 'n': case 'v':
                                if (slovoLatinka[i] == 'Ě')
                                {
                                    prevodAzbukyNaLatinku.Append('Е');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('е');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ě')
                                {
                                    prevodAzbukyNaLatinku.Append("Е");
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append("е");
                                }
                                break;
                        }
                        break;
                    case 'Ë': prevodAzbukyNaLatinku.Append('Е'); break;
                    case 'ë': prevodAzbukyNaLatinku.Append('е'); break;
                    case 'F': prevodAzbukyNaLatinku.Append('Ф'); break;
                    case 'f': prevodAzbukyNaLatinku.Append('ф');
                        break;
                    case 'G': case 'H': prevodAzbukyNaLatinku.Append('Г'); break;
                    case 'g': case 'h': prevodAzbukyNaLatinku.Append('г'); break;
                    case 'I': prevodAzbukyNaLatinku.Append('И'); break;
                    case 'i': prevodAzbukyNaLatinku.Append('и'); break;
                    case 'J': case 'j':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'J')
                            {
                                prevodAzbukyNaLatinku.Append('Й');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('й');
                            }
                            break;
                        }
                        if (prevodAzbukyNaLatinku.Length - 1 >= 0)
                        {
                            if (prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ь' ||
                            prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ь')
                            {
                                if (slovoLatinka[i] == 'J')
                                {
                                    prevodAzbukyNaLatinku.Append('И');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('и');
                                }
                                break;
                            }
                        }

                        switch (slovoLatinka[i + 1])
                        {
                            case 'O': case 'o':
                                if (slovoLatinka[i] == 'J')
                                {
                                    prevodAzbukyNaLatinku.Append('Ё');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ё');
                                }
                                i++;
                                break;
                            case 'E': case 'e':
                                if (prevodAzbukyNaLatinku.Length - 1 >= 0)
                                {
                                    if (prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ь' ||
                                    prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ь' ||
                                    prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ъ' ||
                                    prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ъ')
                                    {
                                        if (slovoLatinka[i] == 'J')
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
                                if (i - 1 < 0)
                                {

                                    if (slovoLatinka[i] == 'J')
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
                                switch (slovoLatinka[i - 1])
                                {
                                    case 'A': case 'E': case 'I':
                                    case 'O': case 'U':
                                    case 'a': case 'e': case 'i':
                                    case 'o': case 'u':
                                        if (slovoLatinka[i] == 'J')
                                        {
                                            prevodAzbukyNaLatinku.Append('Е');
                                        }
                                        else
                                        {
                                            prevodAzbukyNaLatinku.Append('е');
                                        }
                                        i++;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                            case 'I': case 'i':
                                if (prevodAzbukyNaLatinku.Length - 1 >= 0)
                                {
                                    if (prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'ь'
                                    || prevodAzbukyNaLatinku[prevodAzbukyNaLatinku.Length - 1] == 'Ь')
                                    {
                                        if (slovoLatinka[i] == 'J')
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
                                if (slovoLatinka[i] == 'J')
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
                                if (slovoLatinka[i] == 'J')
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
                                if (slovoLatinka[i] == 'J')
                                {
                                    prevodAzbukyNaLatinku.Append('Й');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('й');
                                }
                                break;
                        }
                        break;
                    case 'K': prevodAzbukyNaLatinku.Append('К'); break;
                    case 'k': prevodAzbukyNaLatinku.Append('к'); break;
                    case 'L': prevodAzbukyNaLatinku.Append('Л'); break;
                    case 'l': prevodAzbukyNaLatinku.Append('л'); break;
                    case 'M': prevodAzbukyNaLatinku.Append('М'); break;
                    case 'm': prevodAzbukyNaLatinku.Append('м'); break;
                    case 'N': prevodAzbukyNaLatinku.Append('Н'); break;
                    case 'n': prevodAzbukyNaLatinku.Append('н'); break;
                    case 'Ň': case 'ň':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Ň')
                            {
                                prevodAzbukyNaLatinku.Append("Нь");
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append("нь");
                            }
                            break;
                        }
                        switch (slovoLatinka[i + 1])
                        {
                            case 'A': case 'J': case 'O': case 'U': case 'a': case 'j': case 'o': case 'u':

                                if (slovoLatinka[i] == 'Ň')
                                {
                                    prevodAzbukyNaLatinku.Append('Н');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('н');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ň')
                                {
                                    prevodAzbukyNaLatinku.Append("Нь");
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append("нь");
                                }
                                break;
                        }

                        break;
                    case 'O': case 'o':
                        if (i - 1 < 0)
                        {
                            if (slovoLatinka[i] == 'O')
                            {
                                prevodAzbukyNaLatinku.Append('О');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('о');
                            }
                            break;
                        }
                        switch (slovoLatinka[i - 1])
                        {
                            case 'Ď': case 'Ň': case 'Ť': case 'ď': case 'ň': case 'ť': case 'Č':
                            case 'č': case 'Š': case 'š': case 'Ž': case 'ž':
                                if (slovoLatinka[i] == 'O')
                                {
                                    prevodAzbukyNaLatinku.Append('Ё');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('ё');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'O')
                                {
                                    prevodAzbukyNaLatinku.Append('О');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('о');
                                }
                                break;
                        }
                        break;
                    case 'P': prevodAzbukyNaLatinku.Append('П'); break;
                    case 'p': prevodAzbukyNaLatinku.Append('п'); break;
                    case 'Q': prevodAzbukyNaLatinku.Append("Кв"); break;
                    case 'q': prevodAzbukyNaLatinku.Append("кв"); break;
                    case 'R': prevodAzbukyNaLatinku.Append('Р'); break;
                    case 'r': prevodAzbukyNaLatinku.Append('р'); break;
                    case 'S': prevodAzbukyNaLatinku.Append('С'); break;
                    case 's': prevodAzbukyNaLatinku.Append('с'); break;
                    case 'Š': case 'š':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Š')
                            {
                                prevodAzbukyNaLatinku.Append('Ш');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ш');
                            }
                        }
                        else
                        {
                            if (slovoLatinka[i + 1] == 'č' || slovoLatinka[i + 1] == 'Č')
                            {
                                if (slovoLatinka[i] == 'Š')
                                {
                                    prevodAzbukyNaLatinku.Append('Щ');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('щ');
                                }
                                i++;
                            }
                            else if (slovoLatinka[i] == 'Š')
                            {
                                prevodAzbukyNaLatinku.Append('Ш');
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append('ш');
                            }
                        }


                        break;
                    case 'T': prevodAzbukyNaLatinku.Append('Т'); break;
                    case 't': prevodAzbukyNaLatinku.Append('т'); break;
                    case 'Ť': case 'ť':
                        if (i + 1 >= slovoLatinka.Length)
                        {
                            if (slovoLatinka[i] == 'Ť')
                            {
                                prevodAzbukyNaLatinku.Append("Ть");
                            }
                            else
                            {
                                prevodAzbukyNaLatinku.Append("ть");
                            }
                            break;
                        }
                        switch (slovoLatinka[i + 1])
                        {
                            case 'J': case 'j':
                                if (i + 2 < slovoLatinka.Length)
                                {
                                    switch (slovoLatinka[i + 2])
                                    {
                                        case 'A': case 'O': case 'U': case 'a': case 'o': case 'u':

                                            if (slovoLatinka[i] == 'Ť')
                                            {
                                                prevodAzbukyNaLatinku.Append('Т');
                                            }
                                            else
                                            {
                                                prevodAzbukyNaLatinku.Append('т');
                                            }
                                            break;
                                        default:
                                            if (slovoLatinka[i] == 'Ť')
                                            {
                                                prevodAzbukyNaLatinku.Append("Ть");
                                            }
                                            else
                                            {
                                                prevodAzbukyNaLatinku.Append("ть");
                                            }
                                            i++;
                                            break;
                                    }
                                }
                                else
                                {
                                    if (slovoLatinka[i] == 'Ť')
                                    {
                                        prevodAzbukyNaLatinku.Append("Ть");
                                    }
                                    else
                                    {
                                        prevodAzbukyNaLatinku.Append("ть");
                                    }
                                }
                                break;
                            case 'A': case 'O': case 'U': case 'a': case 'o': case 'u':
                                if (slovoLatinka[i] == 'Ť')
                                {
                                    prevodAzbukyNaLatinku.Append('Т');
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append('т');
                                }
                                break;
                            default:
                                if (slovoLatinka[i] == 'Ť')
                                {
                                    prevodAzbukyNaLatinku.Append("Ть");
                                }
                                else
                                {
                                    prevodAzbukyNaLatinku.Append("ть");
                                }
                                break;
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
                            case 'Ť': case 'ť': case 'Ď': case 'ď': case 'Ň': case 'ň':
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
                    case 'Y': prevodAzbukyNaLatinku.Append('Ы'); break;
                    case 'y': prevodAzbukyNaLatinku.Append('ы'); break;
                    case 'Z': prevodAzbukyNaLatinku.Append('З'); break;
                    case 'z': prevodAzbukyNaLatinku.Append('з'); break;
                    case 'Ž': prevodAzbukyNaLatinku.Append('Ж'); break;
                    case 'ž': prevodAzbukyNaLatinku.Append('ж'); break;
                    case 'Ţ': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case 'ţ': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '[': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '\\': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case ']': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '^': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '_': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    case '`': prevodAzbukyNaLatinku.Append(slovoLatinka[i]); break;
                    default:
                        prevodAzbukyNaLatinku.Append(slovoLatinka[i]);
                        break;
                }
            }

            return prevodAzbukyNaLatinku.ToString();

        }//vrat slovo
    }
}
