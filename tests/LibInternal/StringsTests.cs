using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class StringsTests
    {
        [Fact]
        public void TranslatesKeysAndEnumMembersToTheirEnglishText()
        {
            Assert.Equal("Shape triangle", StringResourceHelper.GetResourceString(TranslatorAttribute.GetResourceName(CursorShapes.Triangle)));
            Assert.Equal("Comment:", TranslationManager.Instance.TranslateColon("Comment"));
            Assert.Equal(":", Strings.Colon);
        }

        [Fact]
        public void MarksKeyWithoutText()
        {
            Assert.Equal("!NoSuchKey!", TranslationManager.Instance.Translate("NoSuchKey"));
            Assert.Null(StringResourceHelper.GetResourceString("NoSuchKey"));
        }
    }
}
