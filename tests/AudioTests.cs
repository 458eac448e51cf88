/*
 * Drives zone 1 with input lines and checks the serial frames and feedback lines that follow for
 * mute, volume and direct mode. The value each Expect returns is passed to the next check, so the
 * checks follow one another.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class AudioTests
    {
        [Fact]
        public void MuteOnOffAndToggleFollowTheReceiversMuteFrame()
        {
            using var rig = new Rig();
            int known = rig.Enable();
            rig.Send("1 MUTEON 1");
            // The frame is ! then zone 1, command 8 and length 2, then RC5 system 16 and code 119
            // ('w'); the stub receiver answers that code with a command 14 frame carrying 0.
            int on = rig.Expect(known, @"1 TX$ !\x01\x08\x02\x10w\r", "1 MUTEONFB 1", "1 MUTEOFFFB 0");
            rig.Send("1 MUTEOFF 1");
            // 'x' is code 120, which the stub answers with command 14 carrying 1.
            int off = rig.Expect(on, @"1 TX$ !\x01\x08\x02\x10x\r", "1 MUTEOFFFB 1");
            rig.Send("1 MUTEONOFF 1");
            rig.Expect(off, @"1 TX$ !\x01\x08\x02\x10w\r", "1 MUTEONFB 1");
        }

        [Fact]
        public void HeldVolumeButtonsRampAndStopAtTheEnds()
        {
            using var rig = new Rig();
            int start = rig.Enable();
            rig.Send("1 VOLUMEUP 1");
            // Code 16 raises the stub's volume by two half steps, from 60 (30.0) to 62 and then
            // 64, so 31.0 and 32.0 show the held button repeating.
            int up = rig.Expect(start, @"1 TX$ !\x01\x08\x02\x10\x10\r", "1 VOLUME$ 31.0", "1 VOLUME$ 32.0");
            rig.Send("1 VOLUMEUP 0", "1 SETVOLUME 65535");
            int top = rig.Expect(up, "1 VOLUMEFB 65535");
            rig.Send("1 VOLUMEUP 1");
            Thread.Sleep(1500);
            rig.Send("1 VOLUMEUP 0", "1 VOLUMEDOWN 1");
            rig.Expect(top, @"1 TX$ !\x01\x08\x02\x10\x11\r", "1 VOLUME$ 98.0", "1 VOLUME$ 97.0");
            rig.Send("1 VOLUMEDOWN 0");
            // The stub stops at 198 half steps (99.0), so stepping down gives 196 and 194, shown
            // as 98.0 and 97.0; holding up at the top must send no up frame.
            Assert.False(rig.Printed(@"1 TX$ !\x01\x08\x02\x10\x10\r", top));
        }

        [Fact]
        public void SetVolumeSendsHalfStepsInZoneOneAndIsIgnoredWhileAButtonIsHeld()
        {
            using var rig = new Rig();
            int start = rig.Enable();
            rig.Send("1 VOLUMEUP 1", "1 SETVOLUME 0");
            rig.Expect(start, @"1 TX$ !\x01\x08\x02\x10\x10\r");
            rig.Send("1 VOLUMEUP 0", "1 SETVOLUME 33100");
            // 'e' is 101, the half steps that the stub stores for zone 1 and reports back as 50
            // and 5, shown as 50.5.
            rig.Expect(start, @"1 TX$ !\x01\r\x01e\r", "1 VOLUMEFB 33431", "1 VOLUME$ 50.5");
            Assert.False(rig.Printed(@"1 TX$ !\x01\r\x01\x01\r"));
        }

        [Fact]
        public void Avr400ReadsZoneOneVolumeInWholeSteps()
        {
            using var rig = new Rig();
            rig.Send("1 AVR400 1", "1 ENABLE 1", "1 SETVOLUME 33100");
            rig.Expect(@"1 TX$ !\x01\r\x01e\r", "1 VOLUMEFB 33100", "1 VOLUME$ 50.0");
        }

        [Fact]
        public void DirectTogglesAndQueriesWithoutSettingTheVolume()
        {
            using var rig = new Rig();
            int start = rig.Enable();
            rig.Send("1 DIRECTONOFFZ1 1");
            // Code 10 flips the stub's command 15 byte from 0 to 1, and command 15 is always a
            // query to the stub, so DIRECTFB reads 1.
            rig.Expect(start, @"1 TX$ !\x01\x08\x02\x10\x0A\r", @"1 TX$ !\x01\x0F\x01\x01\r");
            rig.Expect(start, "1 DIRECTFB 1");
            Assert.False(rig.Printed(@"1 TX$ !\x01\r\x01\x01\r"));
        }
    }
}
