/*
 * Uses xUnit to check that SoftwareInfo's combined message splits on "|" into exactly the 22
 * single getter results, in a fixed order, and that the argument passed does not change the
 * message.
 */
using Xunit;

namespace CMS.Tests
{
    public class SoftwareInfoTests
    {
        [Fact]
        public void GetAllMessageSplitsIntoEachGetterInOrder()
        {
            var info = new SoftwareInfo();
            string[] expected =
            {
                info.Get_Title(null), info.Get_Phone(null), info.Get_Img(null), info.Get_Url(null),
                info.Login_Img(null), info.QiDong_Img(null), info.news1_txt(null), info.news1_url(null),
                info.news2_txt(null), info.news2_url(null), info.news3_txt(null), info.news3_url(null),
                info.Get_Fa_name(null), info.Get_Fa_address(null), info.Get_Fa_phone(null), info.Get_UpWay(null),
                info.Get_Edition(null), info.Get_Isregister(null), info.Get_ZXQQ(null), info.Get_PhoneAddress(null),
                info.GetHostIP(null), info.Get_HostAddress(null)
            };

            string[] fields = info.GetAllMessage(null).Split('|');

            // Twenty-two fields means 21 separators, so a getter value that itself contained "|"
            // would break both this count and the ordered comparison.
            Assert.Equal(22, fields.Length);
            Assert.Equal(expected, fields);
            // Index 17 lines up with Get_Isregister in the expected array.
            Assert.Equal("", fields[17]);
        }

        [Fact]
        public void GetAllMessageIgnoresItsArgument()
        {
            var info = new SoftwareInfo();
            string message = info.GetAllMessage(null);

            // Null, empty and arbitrary text are all compared against one baseline message.
            Assert.Equal(message, info.GetAllMessage(""));
            Assert.Equal(message, info.GetAllMessage("abc"));
        }
    }
}
