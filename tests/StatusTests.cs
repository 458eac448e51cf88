/*
 * Checks the polling that ENABLE starts: the query chain sent on enable, its repetition while the
 * receiver reports off, and its behaviour when nothing answers. It also covers the extra queries
 * and text feedback once the receiver is on and tuner updates are enabled, and how a tuner source
 * adds the frequency query.
 */
using Xunit;

namespace Tests
{
    public class StatusTests
    {
        [Fact]
        public void EnableQueriesPowerMuteVolumeAndSourceThenRepeatsWhileOff()
        {
            using var rig = new Rig();
            rig.Send("1 ENABLE 1");
            // The four queries go out in this order. Waiting for the first one again from chain
            // proves the chain restarts while power is off.
            int chain = rig.Expect(@"1 TX$ !\x01\x00\x01\xF0\r", @"1 TX$ !\x01\x0E\x01\xF0\r", @"1 TX$ !\x01\r\x01\xF0\r", @"1 TX$ !\x01\x1D\x01\xF0\r");
            rig.Expect("1 POWEROFFFB 1", "1 MUTEOFFFB 1", "1 VOLUMEFB 19860", "1 VOLUME$ 30.0");
            rig.Expect(chain, @"1 TX$ !\x01\x00\x01\xF0\r");
            // No source is reported while the receiver is off.
            Assert.False(rig.Printed("1 SOURCEFB 1"));
        }

        [Fact]
        public void NoReplyRepeatsThePowerQueryUntilTheFirstReply()
        {
            // With no receiver, only replies that the test feeds in arrive.
            using var rig = new Rig(withReceiver: false);
            rig.Send("1 ENABLE 1");
            // With no replies, the power query repeats and the volume query never goes out, so the
            // chain waits for an answer.
            int repeated = rig.Expect(@"1 TX$ !\x01\x00\x01\xF0\r", @"1 TX$ !\x01\x0E\x01\xF0\r", @"1 TX$ !\x01\x00\x01\xF0\r");
            Assert.False(rig.Printed(@"1 TX$ !\x01\r\x01\xF0\r"));
            // A hand-fed power-off reply lets POWEROFFFB print and the mute query follow.
            rig.Send(@"1 RX$ !\x01\x00\x00\x01\x00\r");
            rig.Expect(repeated, "1 POWEROFFFB 1", @"1 TX$ !\x01\x0E\x01\xF0\r");
        }

        [Fact]
        public void PollAsksDecodeResolutionAndWithTunerUpdatesTheTextAndFrequency()
        {
            using var rig = new Rig();
            int on = rig.On();
            rig.Send("1 ENABLETUNERUPDATES 1");
            int poll = rig.Expect(on, @"1 TX$ !\x01\x10\x01\xF0\r", @"1 TX$ !\x01\x11\x01\xF0\r", @"1 TX$ !\x01\x13\x01\xF0\r", @"1 TX$ !\x01\x12\x01\xF0\r",
                @"1 TX$ !\x01\x19\x01\xF0\r", @"1 TX$ !\x01\x18\x01\xF0\r", @"1 TX$ !\x01\x1A\x01\xF0\r", @"1 TX$ !\x01\x1C\x01\xF0\r");
            rig.Expect(on, "1 RDSTEXT$ Radio text", "1 RDS_DABTYPE$ Pop", "1 DABSTATION$ Station one", "1 RDS_DLS_INFO$ Now playing", "1 NETSTATUS$ Connected");
            Assert.True(rig.Printed("1 DECODEMODE2CH$ Stereo") && rig.Printed("1 DECODEMODEMCH$ Multi-channel mode") && rig.Printed("1 OUTPUTRESOLUTIONFB 1"));
            // The frequency query is not polled until a tuner source is chosen.
            Assert.False(rig.Printed(@"1 TX$ !\x01\x16\x01\xF0\r"));
            Assert.False(rig.Printed("1 RDS_DABTYPE$ Radio text"));
            rig.Send("1 INPUT_FM 1");
            // Selecting FM puts the frequency query into the poll, between its earlier and later
            // queries.
            int fm = rig.Expect(poll, "1 SOURCEFB 11", @"1 TX$ !\x01\x16\x01\xF0\r", "1 TUNERFREQFB$ 98.5Mhz", @"1 TX$ !\x01\x1C\x01\xF0\r");
            rig.Send("1 INPUT_FM 0", "1 INPUT_AM 1");
            // AM reports its frequency in Khz, while FM used Mhz.
            rig.Expect(fm, "1 SOURCEFB 10", "1 TUNERFREQFB$ 1053Khz");
        }
    }
}
