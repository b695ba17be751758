/*
 * Checks CutStringToCharsNum on HTML: only visible text counts toward the limit, and a cut adds an
 * ellipsis and closes tags left open. Text that fits and a zero length come back unchanged, and
 * null input returns null.
 */
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    public class CutStringToCharsNumTests
    {
        [Fact]
        public void ShortensVisibleTextAndClosesOpenTags()
        {
            // The six visible characters are "bold" plus " a"; the ellipsis follows, and the outer
            // div is closed.
            Assert.Equal("<div><b>bold</b> a...</div>", CMDCommon.CutStringToCharsNum("<div><b>bold</b> and more text</div>", 6));
        }

        [Fact]
        public void TextThatFitsOrNoLengthIsLeftAsItIs()
        {
            Assert.Equal("<b>Ciao</b>", CMDCommon.CutStringToCharsNum("<b>Ciao</b>", 4));
            Assert.Equal("<b>Ciao</b>", CMDCommon.CutStringToCharsNum("<b>Ciao</b>", 0));
            Assert.Null(CMDCommon.CutStringToCharsNum(null, 3));
        }

        [Fact]
        public void CutInsideATagKeepsTheWholeTag()
        {
            // With a limit of 1 the cut falls inside the italic element, whose opening tag is kept
            // whole with its attribute; no text is kept, only the ellipsis, and the tag is closed.
            Assert.Equal("<i title='ab'>...</i>", CMDCommon.CutStringToCharsNum("<i title='ab'>ab</i> more", 1));
        }
    }
}
