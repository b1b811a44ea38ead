using Xunit;
using ZENMETOR.Util;

namespace ZENMETOR.Util.Tests
{
    public class EncryptionAndCardTests
    {
        [Fact]
        public void Encrypted_values_read_back_only_with_their_key()
        {
            string stored = EncryptDecrypt.EncryptString("4111111111111111", "card-key");
            Assert.NotEqual("4111111111111111", stored);
            Assert.Equal("4111111111111111", EncryptDecrypt.DecryptString(stored, "card-key"));
            Assert.NotEqual("4111111111111111", EncryptDecrypt.DecryptString(stored, "other-key"));
            Assert.Equal("pw", EncryptDecrypt.GetDecryptText(EncryptDecrypt.GetEncryptText("pw")));
            Assert.Equal("", EncryptDecrypt.Decrypt("not base64 at all"));
        }

        [Fact]
        public void Swiped_tracks_give_number_name_and_expiry()
        {
            CardParser parser = new CardParser(CardKindEnum.CreditCard);
            string swipe = "%B4111111111111111^DOE/JOHN^2512101000000?;4111111111111111=25121010000000?";

            Assert.Equal(1, parser.ParseTrack1(swipe));
            Assert.Equal("DOE/JOHN", parser.AccountHolderName);
            Assert.Equal((int)CardParser.TRACK.TRACK_2, parser.ParseTrack2(swipe));
            Assert.Equal("4111111111111111", parser.PAN);
            Assert.Equal("2512", parser.ExpDate);
            string code = "x";
            Assert.Equal("VISA", parser.numtocomp(parser.PAN, ref code));

            parser.Clear();
            Assert.Equal(0, parser.ParseTrack2(";4111111111111111"));
            Assert.Equal("", parser.PAN);
        }
    }
}
