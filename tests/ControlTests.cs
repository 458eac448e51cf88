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
            rig.Expect(at, @"1 TX$ !\x01\x08\x02\x11N\r", @"1 TX$ !\x01\x08\x02\x11N\r");
            rig.Send("1 NAVLEFT_TUNEDN 0");
        }

        [Fact]
        public void ResolutionNextStepsTheOutputResolution()
        {
            using var rig = new Rig();
            int start = rig.Enable();
            rig.Send("1 RESOLUTIONNEXTZ1 1");
            rig.Expect(start, @"1 TX$ !\x01\x08\x02\x10/\r", "1 OUTPUTRESOLUTIONFB 2");
        }

        [Fact]
        public void RecallPresetSendsTheNumberThenOkAndShows255AsZero()
        {
            using var rig = new Rig();
            int on = rig.On();
            rig.Send("1 RECALLPRESET 3");
            int three = rig.Expect(on, @"1 TX$ !\x01\x15\x01\x03\r", @"1 TX$ !\x01\x08\x02\x10W\r");
            rig.Expect(on, "1 TUNERPRESETFB 3");
            rig.Send("1 RECALLPRESET 255");
            rig.Expect(three, @"1 TX$ !\x01\x15\x01\xFF\r", "1 TUNERPRESETFB 0");
        }

        [Fact]
        public void StorePresetSendsStoreThenTheNumber()
        {
            using var rig = new Rig();
            int on = rig.On();
            rig.Send("1 STOREPRESET 5");
            rig.Expect(on, @"1 TX$ !\x01\x08\x02\x10\x1C\r", @"1 TX$ !\x01\x08\x02\x10\x05\r");
        }
    }
}
