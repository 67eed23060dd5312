/*
 * Checks that a game opened on four lesson lines, one empty, reports three items in label1.
 */
using Xunit;

namespace ChineseTextToSpeech.Tests
{
    public class StartTests : GameFixture
    {
        [Fact]
        public void GameOpenedOnALessonCountsItsNonBlankLines()
        {
            var form = Open("蘋果#apple@紅紅的蘋果", "", "香蕉#banana@猴子吃香蕉", "老虎#tiger@老虎在山上");

            // Expects 3 because the empty string is not counted.
            Assert.Equal("本單元一共有3個配對題!", Get<System.Windows.Forms.Label>(form, "label1").Text);
        }
    }
}
