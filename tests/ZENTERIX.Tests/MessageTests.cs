/*
 * Runs whole messages through encoding, decoding and printing as callers would. Encode writes a
 * message into a fresh output stream, Decode reads bytes into an instance the caller supplies and
 * returns it, and Text prints from level 0; the codec tests share these helpers. Decoding into
 * pre-filled instances shows which fields a read replaces and which it keeps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Wup.Jce;
using Xunit;

namespace ZENTERIX.Tests
{
    /// <summary>
    /// One test a job, through the messages as a caller uses them.
    /// </summary>
    public class MessageTests
    {
        internal static byte[] Encode(JceStruct tMessage)
        {
            JceOutputStream _os = new JceOutputStream();
            tMessage.WriteTo(_os);
            return _os.ToByteArray();
        }

        /// <summary>
        /// Fills the given instance rather than a new one, so any tag the bytes lack keeps the
        /// value the caller set.
        /// </summary>
        internal static T Decode<T>(byte[] vBytes, T tInto) where T : JceStruct
        {
            tInto.ReadFrom(new JceInputStream(vBytes));
            return tInto;
        }

        internal static string Text(JceStruct tMessage)
        {
            StringBuilder sb = new StringBuilder();
            tMessage.Display(sb, 0);
            return sb.ToString();
        }

        [Fact]
        public void EncodesAMessageToBytes()
        {
            byte[] vBytes = Encode(new CloudGamingEvent { ev = 1, code = 300 });

            // 00 01 is ev as a BYTE at tag 0, and 11 01 2C is code 300 as a SHORT at tag 1.
            Assert.Equal("000111012C", Convert.ToHexString(vBytes));
        }

        [Fact]
        public void DecodeReplacesPresentTagsKeepsAbsentOnesAndSkipsUnknownOnes()
        {
            // tag 0: a user with lUid 42 and unknown tags 5 (string) and 7 (empty list); tag 1: "app".
            byte[] vBytes = Convert.FromHexString("0A002A560178790C0B1603617070");
            ConnectCloudGameHostReq tRequest = new ConnectCloudGameHostReq
            {
                tId = new UserId { sGuid = "old" },
                sAppId = "old",
                sStartupArgs = "keep",
            };

            // Inside the user, the read of tag 1 meets tag 5 first, a larger tag, so the user's
            // reads stop there; skipping to its end then passes over the string and the empty list
            // (79 0C, a count of zero).
            Decode(vBytes, tRequest);

            Assert.Equal(42, tRequest.tId.lUid);
            // A present nested message is read as a new instance, so the "old" guid is lost and
            // the absent tag gives the new user's default "".
            Assert.Equal("", tRequest.tId.sGuid);
            Assert.Equal("app", tRequest.sAppId);
            Assert.Equal("keep", tRequest.sStartupArgs);
        }

        [Fact]
        public void CarriesNestedMessagesAndListsOfStringsMessagesAndBytes()
        {
            CloudGameBaseInfo tInfo = new CloudGameBaseInfo
            {
                sGamePackage = "pkg", sGameName = "name", sEngName = "eng",
                vGameKeyword = new List<string> { "k1", "k2" }, sDesc = "desc", sWebPic = "web", sMobilePic = "mob",
                vGameLabel = new List<string> { "label" }, vGamePlatform = new List<string> { "pc", "tv" },
                vOpType = new List<string> { "op" }, vLoginType = new List<string>(), bIsVertical = false,
                iGameType = 2, iMouseType = 3, sEvaluation = "eval", iIGNScore = 9, sSummary = "sum",
                sDeveloper = "dev", sPublisher = "pub",
                vPreviewInfo = new List<CloudGamePreviewInfo>
                {
                    new CloudGamePreviewInfo { iType = 1, sVideoUrl = "v1", sPicUrl = "p1" },
                    new CloudGamePreviewInfo { iType = 2, sVideoUrl = "v2" },
                },
                lPublishTime = 1700000000000L,
                vCornerMark = new List<CloudGameCoverCornerMark> { new CloudGameCoverCornerMark { sDesc = "new", sPicUrl = "c" } },
                dIGNScore = 9.5, iGameLoginType = 4,
                vLabel = new List<CloudGameClassifiedGameLibLabel> { new CloudGameClassifiedGameLibLabel { iLabelId = 70000, sLabelName = "rpg" } },
                iMultiplayerNum = 4, iTrialType = 1, iCodeRateType = -2, sTrialGuideAction = "go", sMasterGameId = "master",
            };
            CloudGameDetailPageTrialGameInfo tPage = new CloudGameDetailPageTrialGameInfo { iRemainTime = 60, tBaseInfo = tInfo };
            DecorationInfo tDecoration = new DecorationInfo { iAppId = 1, vData = new List<byte> { 0, 0x7F, 0xFF } };
            CloudGameQueueGameBaseInfo tQueued = new CloudGameQueueGameBaseInfo { vOpType = new List<string> { "a", "b" } };

            // Each message is encoded and then decoded into a fresh instance; matching text and
            // re-encoded bytes show nothing was lost or reordered, through nested messages, lists
            // of messages, a byte list and an empty list.
            CloudGameDetailPageTrialGameInfo tPageBack = Decode(Encode(tPage), new CloudGameDetailPageTrialGameInfo());
            DecorationInfo tDecorationBack = Decode(Encode(tDecoration), new DecorationInfo());
            CloudGameQueueGameBaseInfo tQueuedBack = Decode(Encode(tQueued), new CloudGameQueueGameBaseInfo());

            Assert.Equal(Text(tPage), Text(tPageBack));
            Assert.Equal(Encode(tPage), Encode(tPageBack));
            Assert.Equal(new List<string> { "pc", "tv" }, tPageBack.tBaseInfo.vGamePlatform);
            Assert.Equal("v2", tPageBack.tBaseInfo.vPreviewInfo[1].sVideoUrl);
            Assert.Equal(70000, tPageBack.tBaseInfo.vLabel[0].iLabelId);
            Assert.Equal(9.5, tPageBack.tBaseInfo.dIGNScore);
            Assert.False(tPageBack.tBaseInfo.bIsVertical);
            // 0x7F and 0xFF check that bytes at both ends of the signed range come back unchanged.
            Assert.Equal(new List<byte> { 0, 0x7F, 0xFF }, tDecorationBack.vData);
            Assert.Equal(new List<string> { "a", "b" }, tQueuedBack.vOpType);
            // A list has no tag to leave out, so a null element is refused rather than dropped from under its count.
            Assert.Throws<ArgumentException>(() => Encode(new CloudGameConfigInfo { vLoadingGameDesc = new List<string> { "a", null } }));
        }

        [Fact]
        public void PrintsAMessageAsIndentedText()
        {
            ConnectCloudGameHostReq tRequest = new ConnectCloudGameHostReq
            {
                tId = new UserId { lUid = 7, sGuid = "g", sZenteRixUA = "ua" },
                sAppId = "a",
            };
            CloudGameBaseInfo tInfo = new CloudGameBaseInfo
            {
                vGameKeyword = new List<string> { "x" },
                vCornerMark = new List<CloudGameCoverCornerMark> { new CloudGameCoverCornerMark { sDesc = "d" } },
            };

            // A nested message's line ends at the colon with no space, while an empty string
            // leaves a trailing space, as sStartupArgs shows.
            Assert.Equal("tId:\n\tlUid: 7\n\tsGuid: g\n\tsZenteRixUA: ua\nsAppId: a\nsStartupArgs: \n", Text(tRequest));
            Assert.Contains("\nvGameKeyword: 1\n\t0: x\nsDesc: \n", Text(tInfo));
            // The corner mark's fields sit two tabs deep, one level for the list and one for the
            // element message; dIGNScore 0 prints as 0 through the "R" format.
            Assert.Contains("\nvCornerMark: 1\n\t0:\n\t\tsDesc: d\n\t\tsPicUrl: \ndIGNScore: 0\n", Text(tInfo));
            Assert.Contains("\nvGameLabel: null\n", Text(tInfo));
            // Null lists and null messages print as null in place of a count or nested lines.
            Assert.Equal("iQueueSize: 0\ntBaseInfo: null\n", Text(new CloudGameDetailPageGameInfo()));
        }

        [Fact]
        public void CarriesTheUserInEveryRequest()
        {
            UserId tUser = new UserId { lUid = 1L << 40, sGuid = "guid", sZenteRixUA = "ua" };
            JceStruct[] vRequests =
            {
                new ConnectCloudGameHostReq { tId = tUser },
                new CloudGameHeartBeatReq { tId = tUser },
                new ChangeLiveInfoReq { tId = tUser },
                new ChangeStreamSettingReq { tId = tUser },
            };

            foreach (JceStruct tRequest in vRequests)
            {
                // Each request is decoded into a new instance of its own runtime type, and tId is
                // fetched by reflection because the array holds them as JceStruct.
                JceStruct tBack = Decode(Encode(tRequest), (JceStruct)Activator.CreateInstance(tRequest.GetType()));
                UserId tUserBack = (UserId)tBack.GetType().GetProperty("tId").GetValue(tBack);

                // NotSame with equal text shows the user was rebuilt from bytes rather than
                // shared; 1 << 40 checks that the LONG width survives.
                Assert.NotSame(tUser, tUserBack);
                Assert.Equal(Text(tUser), Text(tUserBack));
                Assert.Equal(1L << 40, tUserBack.lUid);
            }
        }
    }
}
