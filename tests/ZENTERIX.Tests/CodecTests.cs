/*
 * Checks the bytes JceOutputStream produces and how JceInputStream reads them back: integer
 * widths, two-byte heads, long strings, nulls left out, skipped unknown fields, and refusal of
 * wider or truncated data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Wup.Jce;
using Xunit;
using static ZENTERIX.Tests.MessageTests;

namespace ZENTERIX.Tests
{
    /// <summary>
    /// The wire rules that encoding and decoding rest on.
    /// </summary>
    public class CodecTests
    {
        [Theory]
        [InlineData(0L, "0C")]
        [InlineData(-1L, "00FF")]
        [InlineData(300L, "01012C")]
        [InlineData(-70000L, "02FFFEEE90")]
        [InlineData(1L << 40, "030000010000000000")]
        public void IntegersTakeTheZeroTypeOrTheNarrowestWidth(long lUid, string sHex)
        {
            // With the strings null and left out, the uid's tag 0 field leads the bytes. Each row
            // is a head then a big-endian body: 300 gives 01 (tag 0, SHORT) then 012C, and -70000
            // gives 02 (INT) then FFFEEE90.
            byte[] vBytes = Encode(new CloudGameAccountDetail { lUid = lUid, sGameId = null, sAccount = null, sPassword = null, sOperUser = null });

            Assert.StartsWith(sHex, Convert.ToHexString(vBytes));
            Assert.Equal(lUid, Decode(vBytes, new CloudGameAccountDetail { lUid = 5 }).lUid);
        }

        [Fact]
        public void BoolsAndIntsTravelAsIntegersAndDoublesAsEightBytes()
        {
            CloudGameQueueGameBaseInfo tQueued = new CloudGameQueueGameBaseInfo
            {
                sGamePackage = null, sGameName = null, sWebPic = null, sMobilePic = null, bIsVertical = true, iGameType = 1,
            };
            JceOutputStream _os = new JceOutputStream();
            _os.Write(-0.5, 22);

            // 40 01 and 50 01 are BYTE fields at tags 4 and 5 holding 1, so a true bool and an int
            // 1 look alike on the wire.
            Assert.StartsWith("40015001", Convert.ToHexString(Encode(tQueued)));
            // Tag 22 is past the one-byte head's limit of 14, so F5 (type DOUBLE) is followed by
            // the tag byte 16 and then the eight bytes of -0.5.
            Assert.Equal("F516BFE0000000000000", Convert.ToHexString(_os.ToByteArray()));
        }

        [Fact]
        public void TagsOfFifteenAndMoreTakeATwoByteHead()
        {
            CloudGameBaseInfo tInfo = new CloudGameBaseInfo { sEvaluation = null, iIGNScore = 9, sSummary = null, sMasterGameId = "m" };

            byte[] vBytes = Encode(tInfo);
            string sHex = Convert.ToHexString(vBytes);
            CloudGameBaseInfo tBack = Decode(vBytes, new CloudGameBaseInfo());

            // DC is a ZERO_TAG at tag 13 and F0 0F 09 a BYTE 9 at tag 15; at the end, F6 1C 00 is
            // an empty string at tag 28 and F6 1D 01 6D a one-byte string at tag 29.
            Assert.Contains("DCF00F09", sHex);
            Assert.EndsWith("F61C00F61D016D", sHex);
            Assert.Equal(9, tBack.iIGNScore);
            Assert.Equal("m", tBack.sMasterGameId);
        }

        [Fact]
        public void StringsOverTwoHundredFiftyFiveBytesTakeTheLongForm()
        {
            // 128 two-byte UTF-8 characters make 256 bytes, one over the short form's limit, so
            // the head 07 takes the four-byte length 00000100.
            string sLong = new string('\u00e9', 128);
            byte[] vBytes = Encode(new ChangeLiveInfoRsp { sMessage = sLong });

            Assert.StartsWith("0700000100C3A9", Convert.ToHexString(vBytes));
            Assert.Equal(sLong, Decode(vBytes, new ChangeLiveInfoRsp()).sMessage);
        }

        [Fact]
        public void NullsAreLeftUnwrittenSoTheReaderKeepsItsValue()
        {
            BulletFormat tFormat = new BulletFormat { iFontColor = 0, iFontSize = 0, iTransitionType = 0 };
            CloudGameConfigInfo tConfig = new CloudGameConfigInfo();
            BulletBorderGroundFormat tKept = new BulletBorderGroundFormat();

            BulletFormat tBack = Decode(Encode(tFormat), new BulletFormat { tBorderGroundFormat = tKept });

            // Zero ints still go out as ZERO_TAG heads at tags 0 to 4, while null fields leave no
            // bytes at all.
            Assert.Equal("0C1C2C3C4C", Convert.ToHexString(Encode(tFormat)));
            Assert.Empty(Encode(tConfig));
            Assert.Empty(Encode(new ChangeLiveInfoRsp { sMessage = null }));
            Assert.Same(tKept, tBack.tBorderGroundFormat);
        }

        [Fact]
        public void UnknownTagsOfEveryTypeAreSkipped()
        {
            JceOutputStream _os = new JceOutputStream();
            _os.Write(new CloudGameHeartBeatReq { tId = new UserId() }, 0);
            _os.Write(new List<CloudGamePreviewInfo> { new CloudGamePreviewInfo() }, 1);
            _os.Write(new List<byte> { 1, 2, 3 }, 2);
            _os.Write(new string('x', 300), 3, false);
            _os.Write(1.5, 4);
            _os.Write(1L << 40, 5);
            // Added by hand: a MAP at tag 6 with two pairs, an empty message at tag 7 (7A, 0B) and
            // a BYTE 7 at tag 30, which is reached only by skipping every field before it.
            byte[] vBytes = Convert.FromHexString(Convert.ToHexString(_os.ToByteArray())
                + "680002" + "0C160178" + "0601791400000000" + "7A0B" + "F01E07");

            Assert.Equal(7, new JceInputStream(vBytes).Read(0, 30, false));
        }

        [Fact]
        public void WiderIntegersAndTruncatedDataAreRefused()
        {
            byte[] vLong = Encode(new CloudGameAccountDetail { lUid = 1L << 40 });
            byte[] vShort = Encode(new CloudGamingEvent { code = 300 });
            byte[] vBool = Encode(new BulletFormat { iPopupStyle = 300 });

            Assert.Throws<InvalidDataException>(() => Decode(vLong, new CloudGamingEvent()));
            Assert.Throws<InvalidDataException>(() => Decode(vBool, new CloudGameQueueGameBaseInfo()));
            // Dropping the last byte leaves the SHORT 300 one body byte short, so Take throws.
            Assert.Throws<EndOfStreamException>(() => Decode(vShort[..^1], new CloudGamingEvent()));
            Assert.Throws<InvalidDataException>(() => new JceInputStream(vShort).Read(0, 2, true));
        }
    }
}
