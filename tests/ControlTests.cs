/*
 * Drives zone 1 through decode mode, navigation, resolution and tuner presets and checks the
 * frames sent and the feedback lines that follow. Each code can be traced through the stub
 * receiver's Press and StateOf. The value each Expect returns is passed to the next check.
 */
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        [Fact]
        public void DecodeModeNextStepsTheTwoChannelMode()
        {
            using var rig = new Rig();
            int start = rig.Enable();
            rig.Send("1 DECODEMODENEXT 1");
            // Code 32 (' ') steps the stub's command 16 byte from 1 to 2; system 17 code 'V' is
            // not among the stub's sources, so it is echoed back.
            rig.Expect(start, @"1 TX$ !\x01\x08\x02\x10 \r", @"1 TX$ !\x01\x08\x02\x11V\r");
            rig.Expect(start, "1 DECODEMODE2CH$ Pro Logic II / x Movie Mode");
        }

        [Fact]
        public void NavigationButtonsSendTheirCodesAndLeftRepeatsWhileHeld()
        {
            using var rig = new Rig();
            int at = rig.Enable();
            foreach ((string button, string code) in new[] { ("NAVUP_PRESETUP", "V"), ("NAVDN_PRESETDN", "U"), ("NAVRIGHT_TUNEUP", "M"),
                ("NAVIGATE_OK", "W"), ("NAVPAGEUP", "&"), ("NAVPAGEDN", "%"), ("NAVLEFT_TUNEDN", "N") })
            {
                rig.Send($"1 {button} 1");
                at = rig.Expect(at, $@"1 TX$ !\x01\x08\x02\x11{code}\r");
                if (button != "NAVLEFT_TUNEDN") rig.Send($"1 {button} 0");
            }
            // Only the left button is still held, so two more N frames show it repeating.
            rig.Expect(at, @"1 TX$ !\x01\x08\x02\x11N\r", @"1 TX$ !\x01\x08\x02\x11N\r");
            rig.Send("1 NAVLEFT_TUNEDN 0");
        }

        [Fact]
        public void ResolutionNextStepsTheOutputResolution()
        {
            using var rig = new Rig();
            int start = rig.Enable();
            rig.Send("1 RESOLUTIONNEXTZ1 1");
            // Code 47 ('/') steps the stub's command 19 byte from 1 to 2.
            rig.Expect(start, @"1 TX$ !\x01\x08\x02\x10/\r", "1 OUTPUTRESOLUTIONFB 2");
        }

        [Fact]
        public void RecallPresetSendsTheNumberThenOkAndShows255AsZero()
        {
            using var rig = new Rig();
            int on = rig.On();
            rig.Send("1 RECALLPRESET 3");
            // Command 21 (\x15) with data 3 is stored by the stub as the preset; system 16 code
            // 'W' matches nothing in the stub and is echoed.
            int three = rig.Expect(on, @"1 TX$ !\x01\x15\x01\x03\r", @"1 TX$ !\x01\x08\x02\x10W\r");
            rig.Expect(on, "1 TUNERPRESETFB 3");
            rig.Send("1 RECALLPRESET 255");
            rig.Expect(three, @"1 TX$ !\x01\x15\x01\xFF\r", "1 TUNERPRESETFB 0");
        }

        [Fact]
        public void RecallPresetWhileOffPowersOnOnceAndLeavesItOn()
        {
            using var rig = new Rig();
            int off = rig.Enable();
            rig.Send("1 RECALLPRESET 4");
            int on = rig.Expect(off, @"1 TX$ !\x01\x08\x02\x10{\r", "1 POWERONFB 1");
            int recalled = rig.Expect(on, @"1 TX$ !\x01\x15\x01\x04\r", @"1 TX$ !\x01\x08\x02\x10W\r");
            // \xF0 as data makes each of these a query, here of commands 0 and 14.
            rig.Expect(recalled, @"1 TX$ !\x01\x00\x01\xF0\r", @"1 TX$ !\x01\x0E\x01\xF0\r");
            // '{' is code 123, which sets the stub's command 0 byte to 1; '|' (124) would clear
            // it, so neither a power-off frame nor a second power-on may follow.
            Assert.False(rig.Printed(@"1 TX$ !\x01\x08\x02\x10|\r", off));
            Assert.False(rig.Printed(@"1 TX$ !\x01\x08\x02\x10{\r", on));
            Assert.False(rig.Printed("1 POWERONFB 0", on));
        }

        [Fact]
        public void StorePresetSendsStoreThenTheNumberAndKeepsTheSource()
        {
            using var rig = new Rig();
            int on = rig.On();
            rig.Send("1 STOREPRESET 9");
            int stored = rig.Expect(on, @"1 TX$ !\x01\x08\x02\x10\x1C\r", @"1 TX$ !\x01\x08\x02\x10\x09\r", "1 TUNERPRESETFB 9");
            rig.Expect(stored, @"1 TX$ !\x01\x1D\x01\xF0\r", @"1 TX$ !\x01\x11\x01\xF0\r");
            // System 16 code 9 is also source 13 in the stub's table, but the store key has set
            // Storing, so the code is taken as preset 9 and the source must not change.
            Assert.False(rig.Printed("1 SOURCEFB 13", on));
        }
    }
}
