/*
 * Drives zone 1 through a Rig and checks the frames and feedback lines for power changes and
 * source selection. Each Expect that takes a position only searches after it, so the listed lines
 * must appear in that order following the earlier step.
 */
using Xunit;

namespace Tests
{
    public class PowerAndSourceTests
    {
        [Fact]
        public void PowerOnAndOffFollowTheReceiverAndOffClearsTheSource()
        {
            using var rig = new Rig();
            int on = rig.On();
            // Printed searches the whole log, so these only confirm that powering on led to this
            // frame and the CD feedback at some point.
            Assert.True(rig.Printed(@"1 TX$ !\x01\x08\x02\x10{\r"));
            Assert.True(rig.Printed("1 INPUT_CD_FB 1"));
            rig.Send("1 POWERON 0", "1 POWEROFF 1");
            // Turning power off is expected to clear the CD input and report source 0 as well as
            // sending the off frame.
            int off = rig.Expect(on, @"1 TX$ !\x01\x08\x02\x10|\r", "1 POWEROFFFB 1", "1 INPUT_CD_FB 0", "1 SOURCEFB 0");
            rig.Send("1 POWEROFF 0", "1 POWERON 1");
            int again = rig.Expect(off, "1 POWERONFB 1");
            // SOURCESELECT 0 is expected to turn the receiver off again, because the same off
            // frame and POWEROFFFB follow.
            rig.Send("1 POWERON 0", "1 SOURCESELECT 0");
            rig.Expect(again, @"1 TX$ !\x01\x08\x02\x10|\r", "1 POWEROFFFB 1");
        }

        [Fact]
        public void SourceButtonPowersOnFirstAndAvr400IgnoresTape()
        {
            using var rig = new Rig();
            rig.Enable();
            rig.Send("1 INPUT_DVD 1");
            // The source frame must come after the power-on frame and POWERONFB, so a source press
            // while off powers on first.
            int dvd = rig.Expect(@"1 TX$ !\x01\x08\x02\x10{\r", "1 POWERONFB 1", @"1 TX$ !\x01\x08\x02\x10\x04\r", "1 INPUT_DVD_FB 1");
            rig.Expect(dvd, @"1 TX$ !\x01\x1D\x01\xF0\r");
            rig.Send("1 INPUT_DVD 0", "1 AVR400 1", "1 INPUT_TAPE 1", "1 INPUT_TAPE 0", "1 INPUT_AUX 1");
            rig.Expect(dvd, @"1 TX$ !\x01\x08\x02\x10\x08\r", "1 SOURCEFB 8");
            // The frame checked here must never appear.
            Assert.False(rig.Printed(@"1 TX$ !\x01\x08\x02\x10\x05\r"));
        }

        [Fact]
        public void SourceSelectTakesSlotFourThenSlotFive()
        {
            using var rig = new Rig();
            int on = rig.On();
            rig.Send("1 SOURCESELECT 4");
            int sat = rig.Expect(on, @"1 TX$ !\x01\x08\x02\x10\x00\r", "1 INPUT_SAT_FB 1", "1 SOURCEFB 4");
            rig.Send("1 SOURCESELECT 12");
            rig.Expect(sat, @"1 TX$ !\x01\x08\x02\x11~\r", "1 INPUT_DAB_FB 1", "1 SOURCEFB 12");
        }
    }
}
