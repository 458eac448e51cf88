/*
 * Feeds raw replies in through RX$ inputs and checks which ones become feedback. It covers junk
 * around frames, bad end bytes, non-zero answers, frames split across inputs, routing between
 * zones, and zone 2 and 3 frames going out through zone 1.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class ReplyTests
    {
        [Fact]
        public void BytesWithoutAStartAreClearedAndJunkBeforeAndBetweenRepliesIsSkipped()
        {
            using var rig = new Rig();
            rig.Send("1 RX$ no start byte");
            // The pause lets the start-less bytes be dropped before the real replies arrive, so
            // they cannot spoil the frames that follow.
            Thread.Sleep(1000);
            // Bytes before the first start byte and between the two frames must be skipped, so
            // both frames decode.
            rig.Send(@"1 RX$ xy!\x01\x0E\x00\x01\x00\rz!\x01\x0F\x00\x01\x01\r");
            rig.Expect("1 MUTEONFB 1", "1 DIRECTFB 1");
        }

        [Fact]
        public void BadEndByteAndNonZeroAnswerChangeNothing()
        {
            using var rig = new Rig();
            // Of the three frames, the first ends in X and the second has a non-zero answer byte.
            // Neither may print MUTEONFB, while the valid third frame still decodes.
            rig.Send(@"1 RX$ !\x01\x0E\x00\x01\x00X!\x01\x0E\x01\x01\x00\r", @"1 RX$ !\x01\x0F\x00\x01\x01\r");
            rig.Expect("1 DIRECTFB 1");
            Assert.False(rig.Printed("1 MUTEONFB 1"));
        }

        [Fact]
        public void PartialFrameIsDecodedOnceCompleteAndStrippedWhenItStalls()
        {
            using var rig = new Rig();
            rig.Send(@"1 RX$ !\x01\x19\x00\x03ab");
            // After 100 ms the split frame is still kept, so the rest completes it and it decodes
            // as abc.
            Thread.Sleep(100);
            rig.Send(@"1 RX$ c\r");
            rig.Expect("1 RDS_DABTYPE$ abc");
            rig.Send(@"1 RX$ !\x01\x19\x00\x03de");
            // After three seconds the partial frame is stripped, so f\r is junk and only the
            // DIRECTFB frame after it decodes.
            Thread.Sleep(3000);
            rig.Send(@"1 RX$ f\r!\x01\x0F\x00\x01\x01\r");
            rig.Expect("1 DIRECTFB 1");
            Assert.False(rig.Printed("1 RDS_DABTYPE$ def"));
        }

        [Fact]
        public void OnlyZoneOneRelaysRepliesToTheOtherZones()
        {
            using var rig = new Rig();
            // A zone-2 frame on zone 1 is relayed and decoded by zone 2. A zone-3 frame arriving
            // on zone 2's input is not relayed, but one arriving on zone 1 is.
            rig.Send(@"1 RX$ !\x02\x0E\x00\x01\x00\r", @"2 RX$ !\x03\x0E\x00\x01\x00\r", @"1 RX$ !\x03\x0F\x00\x01\x01\r");
            rig.Expect(@"1 ZONE2RX$ !\x02\x0E\x00\x01\x00\r", "2 MUTEONFB 1", "3 DIRECTFB 1");
            Assert.False(rig.Printed("1 MUTEONFB 1"));
            Assert.False(rig.Printed("3 MUTEONFB 1"));
        }

        [Fact]
        public void ZoneTwoAndThreeFramesGoOutThroughZoneOne()
        {
            using var rig = new Rig();
            rig.Send("2 ENABLE 1", "3 ENABLE 1");
            // Zone 2's power query shows on both 2 TX$ and 1 TX$, so it is carried out through
            // zone 1.
            rig.Expect(@"2 TX$ !\x02\x00\x01\xF0\r", @"1 TX$ !\x02\x00\x01\xF0\r", "2 POWEROFFFB 1", "2 VOLUME$ 30.0");
            rig.Expect(@"1 TX$ !\x03\x00\x01\xF0\r", "3 POWEROFFFB 1");
            rig.Send("2 SETVOLUME 65535");
            rig.Expect(@"1 TX$ !\x02\r\x01c\r", "2 VOLUMEFB 65535");
        }
    }
}
