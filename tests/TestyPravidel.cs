/*
 * Checks the four converters through their static VratSlovo methods, each taking a string and
 * returning the converted string: Czech-style and English-style Latin to Cyrillic, and Cyrillic to
 * Czech-style and English-style Latin. Every theory also passes "1+2=3!" and "" to show that
 * digits and symbols pass through unchanged and that empty input gives empty output.
 */
using Xunit;

namespace PrevodAzbukyNaLatinku.Tests
{
    public class TestyPravidel
    {
        /// <summary>
        /// Czech-style input: ď, ť or ň followed by a vowel picks the softened vowel, so "ďaďa"
        /// gives "дядя", and j joined to a vowel gives the iotated letter, as "jama" gives "яма".
        /// </summary>
        [Theory]
        [InlineData("ďaďa ťjoťja ňjoňja", "дядя тётя нёня")]
        [InlineData("chleb šči", "хлеб щи")]
        [InlineData("jama jug jolka", "яма юг ёлка")]
        [InlineData("Jeli znajet", "Ели знает")]
        [InlineData("dom muka máma", "дом мука мама")]
        [InlineData("ňaňa ňuch ňobo ďoma", "няня нюх нёбо дёма")]
        [InlineData("ťoťa ťul staťje", "тётя тюл статье")]
        [InlineData("1+2=3!", "1+2=3!")]
        [InlineData("", "")]
        public void DoAzbuky(string text, string ocekavany)
        {
            Assert.Equal(ocekavany, Latinka.DoAzbuky.VratSlovo(text));
        }

        [Theory]
        [InlineData("shchi zhuk khleb Tsar", "щи жук хлеб Цар")]
        [InlineData("Chekhov Sasha", "Чехов Саша")]
        [InlineData("yama yug yeli", "яма юг ели")]
        [InlineData("1+2=3!", "1+2=3!")]
        [InlineData("", "")]
        public void DoAzbukyEng(string text, string ocekavany)
        {
            Assert.Equal(ocekavany, Latinka.DoAzbukyEng.VratSlovo(text));
        }

        /// <summary>
        /// The reverse direction: д, т or н before я, ё or ю becomes ď, ť or ň, while other
        /// consonants add j, as "мясо" gives "mjaso"; е after a vowel or ъ becomes je, and ь is
        /// dropped, as "письмо" gives "pismo".
        /// </summary>
        [Theory]
        [InlineData("дядя Нюра Дёма", "ďaďa Ňura Ďoma")]
        [InlineData("хлеб щи", "chleb šči")]
        [InlineData("яма юг ёж", "jama jug jož")]
        [InlineData("тётя тюль мясо мёд мюсли", "ťoťa ťul mjaso mjod mjusli")]
        [InlineData("Ель и поет", "Jel i pojet")]
        [InlineData("объезд письмо", "objezd pismo")]
        [InlineData("1+2=3!", "1+2=3!")]
        [InlineData("", "")]
        public void DoLatinky(string text, string ocekavany)
        {
            Assert.Equal(ocekavany, Azbuka.DoLatinky.VratSlovo(text));
        }

        [Theory]
        [InlineData("щи жук хлеб царь", "shchi zhuk khleb tsar")]
        [InlineData("Ель и поет", "Yel i poyet")]
        [InlineData("объезд письмо", "obyezd pismo")]
        [InlineData("1+2=3!", "1+2=3!")]
        [InlineData("", "")]
        public void DoLatinkyEng(string text, string ocekavany)
        {
            Assert.Equal(ocekavany, Azbuka.DoLatinkyEng.VratSlovo(text));
        }

        /// <summary>
        /// A final ň becomes н plus ь, and that ь stays lowercase even inside an uppercase word.
        /// </summary>
        [Fact]
        public void Ň_na_konci_a_je_po_samohlasce_a()
        {
            Assert.Equal("конь", Latinka.DoAzbuky.VratSlovo("koň"));
            Assert.Equal("КОНь", Latinka.DoAzbuky.VratSlovo("KOŇ"));
            Assert.Equal("znajet", Azbuka.DoLatinky.VratSlovo("знает"));
            Assert.Equal("znayet", Azbuka.DoLatinkyEng.VratSlovo("знает"));
        }
    }
}
