/*
 * Checks pinyin conversion: Chinese characters become uppercase pinyin without tones, other
 * characters pass through, and blank input gives an empty string.
 */
using Xunit;

namespace VeldeVo.CloudComponent.Tests
{
    public class StringHelperTests
    {
        [Fact]
        public void FullPinyinKeepsOtherCharactersAndEndsAtBlankText()
        {
            Assert.Equal("ZHONGGUOabc", StringHelper.GetPinyin("中国abc"));
            Assert.Equal("", StringHelper.GetPinyin(""));
            Assert.Equal("", StringHelper.GetPinyin("  "));
            // 女 comes out with V standing for ü, and the digit after it in the next case stays
            // unchanged.
            Assert.Equal("NVDE", "女的".GetChineseStr());
            Assert.Equal("NVa1", "女a1".GetChineseStr());
        }

        [Fact]
        public void InitialsKeepOtherCharacters()
        {
            Assert.Equal("ZGa", StringHelper.GetFirstPinyin("中国a"));
        }
    }
}
