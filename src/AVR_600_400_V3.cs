/*
 * Controls one zone of an AV receiver over a serial link. It turns digital, analog and serial
 * inputs into binary frames on TX$, and turns reply frames from RX$ into feedback outputs. Input
 * handlers never send directly: they write ASCII digits into the seven-slot ACTIONLIST string, and
 * the loop in ENABLE_OnPush_3 serves those slots in a fixed priority order through SENDCMD, moving
 * each slot on or back to '0'. RX__DOLLAR___OnChange_2 cuts RX$ into whole frames and passes each
 * to DECODE, which updates outputs and can queue follow-up work such as a repeated power request.
 * Named waits supply the timing: a 0.5 s reply timeout, a power settle timer that re-runs the
 * status queries, a 2 s timer that starts each poll cycle, and hold timers for repeating volume
 * and tuning presses. The zone 1 instance passes out replies for zones 2 and 3, and frames
 * arriving on ZONE2TX$ or ZONE3TX$ are written to TX$ once no SENDCMD call is under way.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_AVR_600_400_V3;

namespace UserModule_AVR_600_400_V3
{
    /// <summary>
    /// Holds one zone instance's state in plain fields shared by the event handlers, the ENABLE
    /// loop and the wait callbacks. The loops pause in Delay calls while other handlers run, so
    /// ushort flags such as BUSY, RXFULL and ZONE2TXFULL keep each handler from starting a second
    /// copy of itself. The non-volatile structure has no members, so all state restarts from the
    /// field defaults and FunctionMain.
    /// </summary>
    public class UserModuleClass_AVR_600_400_V3 : SplusObject
    {
        
        /// <summary>
        /// Zone number written as byte 2 of every frame SENDCMD builds and compared with byte 2 of
        /// every reply in DECODE. Only the value 1 enables the half-step volume reading (unless
        /// AVR400 is high), the direct and resolution inputs, the 331-count SETVOLUME scaling,
        /// relaying of zone 2 and 3 replies, and the poll cycle that starts with the decode mode
        /// and resolution queries.
        /// </summary>
        UShortParameter ZONE;
        /// <summary>
        /// A push starts ENABLE_OnPush_3, which keeps looping for as long as this input stays high.
        /// Taking it low ends the loop after its current pass, so no queued slot is sent and no
        /// poll runs until the next push. Pushes while the loop is running are ignored through
        /// BUSY.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput ENABLE;
        /// <summary>
        /// Read at each decision, not latched. While it is high, TAPE and PHONO presses queue no
        /// source, and zone 1 volume replies are read in whole steps as for zones 2 and 3.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput AVR400;
        Crestron.Logos.SplusObjects.DigitalInput POWERON;
        Crestron.Logos.SplusObjects.DigitalInput POWEROFF;
        /// <summary>
        /// The fifteen INPUT_* inputs all run INPUT_CD_OnPush_4 on their push edge. Releases have
        /// no handler, and the handler reads every input level itself rather than asking which one
        /// changed.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput INPUT_CD;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_DVD;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_AV;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_SAT;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_PVR;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_VCR;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_TAPE;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_AUX;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_PHONO;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_FM;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_AM;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_DAB;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_MCH;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_NET;
        Crestron.Logos.SplusObjects.DigitalInput INPUT_IPOD;
        Crestron.Logos.SplusObjects.DigitalInput MUTEON;
        Crestron.Logos.SplusObjects.DigitalInput MUTEOFF;
        Crestron.Logos.SplusObjects.DigitalInput MUTEONOFF;
        Crestron.Logos.SplusObjects.DigitalInput DIRECTONOFFZ1;
        /// <summary>
        /// The seven navigation inputs share NAVUP_PRESETUP_OnPush_17 on push and have no release
        /// handler. That handler watches the NAVLEFT_TUNEDN and NAVRIGHT_TUNEUP levels itself to
        /// see when a hold ends.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput NAVUP_PRESETUP;
        Crestron.Logos.SplusObjects.DigitalInput NAVDN_PRESETDN;
        Crestron.Logos.SplusObjects.DigitalInput NAVLEFT_TUNEDN;
        Crestron.Logos.SplusObjects.DigitalInput NAVRIGHT_TUNEUP;
        Crestron.Logos.SplusObjects.DigitalInput NAVIGATE_OK;
        Crestron.Logos.SplusObjects.DigitalInput NAVPAGEUP;
        Crestron.Logos.SplusObjects.DigitalInput NAVPAGEDN;
        /// <summary>
        /// Read at step 3 of the zone 1 poll cycle. When low, the cycle ends after the command 19
        /// query; when high, it goes on through the queries that fill the RDS, DAB, frequency and
        /// network outputs. Zones 2 and 3 start their cycle after step 3, so this input does not
        /// affect them.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput ENABLETUNERUPDATES;
        Crestron.Logos.SplusObjects.DigitalInput DECODEMODENEXT;
        Crestron.Logos.SplusObjects.DigitalInput RESOLUTIONNEXTZ1;
        /// <summary>
        /// Has a push handler, which loops while the input stays high, and a release handler, which
        /// ends the hold timer. VOLUMEDOWN is wired the same way.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEUP;
        Crestron.Logos.SplusObjects.DigitalInput VOLUMEDOWN;
        /// <summary>
        /// Not clamped here. In ENABLE_OnPush_3, zone 1 sends value/331 + 1 and other zones send
        /// value/662 + 1.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput SETVOLUME;
        /// <summary>
        /// Any change, including to 0, queues slot 5 '7'. The value itself is read only when the
        /// loop sends command 21, so a change arriving before then is the value that goes out.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput RECALLPRESET;
        /// <summary>
        /// Any change, including to 0, queues slot 5 '8'. The value is read only when SENDCMD
        /// builds the follow-up frame after its 0.5 s pause, so a change made before that frame is
        /// built is the value sent.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput STOREPRESET;
        /// <summary>
        /// Values 1 to 15 pick a source the way the INPUT_* buttons do: 1 to 9 go into slot 4, 10
        /// to 15 into slot 5, and the receiver is powered on first if it is not reported on. 0
        /// queues power off. Values of 16 and above queue only the power-on.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput SOURCESELECT;
        /// <summary>
        /// Frames to relay, in the layout SENDCMD builds (33, zone, command, length, data, 13),
        /// held up to 400 bytes. ZONE2TX__DOLLAR___OnChange_0 cuts them into frames and passes each
        /// to SENDZONE2.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput ZONE2TX__DOLLAR__;
        /// <summary>
        /// Same as ZONE2TX$, drained by ZONE3TX__DOLLAR___OnChange_1 through SENDZONE3.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput ZONE3TX__DOLLAR__;
        /// <summary>
        /// Receiver replies, held up to 2500 bytes. A reply frame is 33, zone, command, answer
        /// code, data length n, n data bytes and 13, so it is n + 6 bytes long.
        /// RX__DOLLAR___OnChange_2 removes whole frames from the front and strips anything that
        /// does not fit.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Written only from command 0 replies carrying 0 or 1, together with POWEROFFFB, so after
        /// the first such reply exactly one of the two is high. The loop reads POWERONFB to decide
        /// whether a queued source can be sent and whether a poll cycle may start.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput POWERONFB;
        Crestron.Logos.SplusObjects.DigitalOutput POWEROFFFB;
        /// <summary>
        /// SETSOURCEFB is the only writer of these fifteen outputs and leaves at most one of them
        /// high after each call.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_CD_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_DVD_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_AV_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_SAT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_PVR_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_VCR_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_TAPE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_AUX_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_PHONO_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_FM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_AM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_DAB_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_MCH_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_NET_FB;
        Crestron.Logos.SplusObjects.DigitalOutput INPUT_IPOD_FB;
        /// <summary>
        /// Written only from command 14 replies, together with MUTEOFFFB. The mute inputs treat
        /// both being low as an unknown state and queue slot 1 '9' so the status queries run again.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput MUTEONFB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTEOFFFB;
        Crestron.Logos.SplusObjects.DigitalOutput DIRECTFB;
        Crestron.Logos.SplusObjects.StringOutput TUNERFREQFB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput RDSTEXT__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput RDS_DABTYPE__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput RDS_DLS_INFO__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DABSTATION__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput NETSTATUS__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DECODEMODE2CH__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DECODEMODEMCH__DOLLAR__;
        /// <summary>
        /// The raw byte 6 of the last command 19 reply, unscaled.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUTRESOLUTIONFB;
        /// <summary>
        /// One receiver step equals 662 counts, so step 40 gives 26480. Zone 1 half steps add 331,
        /// and a reply of 99 gives 65535. The loop skips volume-up steps at 65535 and volume-down
        /// steps at 0.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput VOLUMEFB;
        /// <summary>
        /// Text of the last volume reply: a two-digit step, a point and one more digit. Step 7 in a
        /// whole-step zone gives '07.0'; step 45 with a half step in zone 1 gives '45.5'.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput VOLUME__DOLLAR__;
        /// <summary>
        /// Preset number from the last command 21 reply; a reply byte of 255 is shown as 0.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput TUNERPRESETFB;
        /// <summary>
        /// The number last passed to SETSOURCEFB, which is 0 after a power-off reply has cleared
        /// the outputs. DECODE's frequency formats and the poll cycle's frequency step both test it
        /// for 10 and 11.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput SOURCEFB;
        /// <summary>
        /// Written only by the zone 1 instance, with each whole reply frame whose zone byte is 2,
        /// passed unchanged and with its answer code unchecked. ZONE3RX$ gets the zone 3 frames the
        /// same way.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput ZONE2RX__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ZONE3RX__DOLLAR__;
        /// <summary>
        /// Every outgoing frame is written here: this zone's frames from SENDCMD, and relayed
        /// frames from SENDZONE2 and SENDZONE3, which hold back while ZONE1TXBUSY is set.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        /// <summary>
        /// Set while ENABLE_OnPush_3 is looping, so a further ENABLE push during that time does
        /// nothing. It clears only when the loop ends.
        /// </summary>
        ushort BUSY = 0;
        /// <summary>
        /// Set while RX__DOLLAR___OnChange_2 is framing RX$. A change event arriving meanwhile
        /// still clears the reply timeout and then returns. The running loop picks up that event's
        /// bytes because it re-reads the buffer length on every pass.
        /// </summary>
        ushort RXFULL = 0;
        /// <summary>
        /// Set while the RXWAITING wait for a partial frame is pending, so TIMEOUT arms it only
        /// once, however often the RX$ loop finds the same short frame. It is cleared when a whole
        /// frame is decoded or when the wait strips the partial frame.
        /// </summary>
        ushort RXWAIT = 0;
        /// <summary>
        /// The frame last removed from RX$, up to 255 bytes, handed to DECODE. It keeps that frame
        /// until the next one replaces it.
        /// </summary>
        CrestronString THISCOMMAND;
        /// <summary>
        /// While set, DECODE ignores power replies. POWERWAIT sets it and clears it again right
        /// after CreateWait returns, which happens without waiting, so it is set only during that
        /// call.
        /// </summary>
        ushort POWERUNSURE = 0;
        /// <summary>
        /// Set 1.5 s into a volume-up hold by VOLUPWAIT and cleared on release; VOLUMEDNHELD does
        /// the same for volume down. Either one halves the repeat interval of its press loop and
        /// takes 0.1 s off each ENABLE loop pass.
        /// </summary>
        ushort VOLUMEUPHELD = 0;
        ushort VOLUMEDNHELD = 0;
        /// <summary>
        /// The work queue: seven ASCII digits, with '0' meaning nothing to do. Slot 1 holds power
        /// requests and status queries, 2 mute, 3 volume, direct and decode mode, 4 the CD to PHONO
        /// sources, 5 the FM to IPOD sources and presets, 6 navigation and resolution, 7 the poll
        /// cycle. Handlers overwrite a slot with SetByte, so a new request replaces an unsent one
        /// in the same slot rather than waiting behind it.
        /// </summary>
        CrestronString ACTIONLIST;
        /// <summary>
        /// Set while the 2 s wait before a poll cycle is pending, so the loop arms only one such
        /// wait. The wait's callback clears it, as does the last poll step.
        /// </summary>
        ushort POLLWAIT = 0;
        /// <summary>
        /// Source last shown by SETSOURCEFB; a reply repeating it leaves the feedback outputs
        /// untouched. It starts at 0, so a first call with 0 changes nothing.
        /// </summary>
        ushort LASTSOURCE = 0;
        /// <summary>
        /// Raw data byte of the last command 16 reply, used only to pick the DECODEMODE2CH$ text.
        /// DECODEMODE7FB does the same for command 17 and DECODEMODEMCH$.
        /// </summary>
        ushort DECODEMODE2FB = 0;
        ushort DECODEMODE7FB = 0;
        /// <summary>
        /// Set for the whole of each SENDCMD call, including the 0.5 s or 0.2 s pause before a
        /// follow-up frame. SENDZONE2 and SENDZONE3 read it before they write a relayed frame.
        /// </summary>
        ushort ZONE1TXBUSY = 0;
        ushort ZONE2TXBUSY = 0;
        ushort ZONE3TXBUSY = 0;
        /// <summary>
        /// Set when the loop schedules a poll cycle and cleared by every input handler. While set,
        /// each loop pass pauses 0.2 s longer, so the poll queries go out at the slower pace unless
        /// an input arrives during the cycle.
        /// </summary>
        ushort IDLE = 0;
        ushort WAITINGREPLY = 0;
        /// <summary>
        /// Set by the ANYREPLY wait when no RX$ byte arrives within 0.5 s of a send, and cleared by
        /// the next RX$ byte of any kind. While set, each loop pass waits an extra 5 s, and slot 1
        /// '9' resends the power query instead of moving on.
        /// </summary>
        ushort RXFAIL = 0;
        /// <summary>
        /// Re-entry guard for ZONE2TX__DOLLAR___OnChange_0, set while it drains ZONE2TX$;
        /// ZONE3TXFULL does the same for zone 3.
        /// </summary>
        ushort ZONE2TXFULL = 0;
        /// <summary>
        /// One frame cut from ZONE2TX$, at most 10 bytes, handed to SENDZONE2; ZONE3COMMAND serves
        /// zone 3.
        /// </summary>
        CrestronString ZONE2COMMAND;
        /// <summary>
        /// Counts 10 ms pauses in SENDZONE2 while SENDCMD runs, and is reset only when a frame is
        /// forwarded; ZONE3WAIT counts for SENDZONE3.
        /// </summary>
        ushort ZONE2WAIT = 0;
        ushort ZONE3WAIT = 0;
        ushort ZONE3TXFULL = 0;
        CrestronString ZONE3COMMAND;
        /// <summary>
        /// The power state last asked for: 1 after a power-on frame, 0 after a power-off frame, and
        /// 0 at start. DECODE compares each power reply with it and queues the request again when
        /// they differ. So a first reply of on, before any power-on has been sent, queues slot 1
        /// '2', the digit POWEROFF stores.
        /// </summary>
        ushort POWERREQUIRED = 0;
        /// <summary>
        /// Set 1.5 s after a navigation press and cleared on release. Meanwhile, a held left or
        /// right repeats every 0.2 s.
        /// </summary>
        ushort NAVHOLD = 0;
        /// <summary>
        /// Delegates for the seven named waits, bound in LogosSplusInitialize to the matching
        /// CallbackFn methods. Each wait is started by CreateWait with its name and can be stopped
        /// early by CancelWait with the same name.
        /// </summary>
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction ANYREPLY_Callback;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction RXWAITING_Callback;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction WAITINGFORPOWER_Callback;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction VOLUPWAIT_Callback;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction VOLDNWAIT_Callback;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction NAVAUTOREPEAT_Callback;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Shows NEWSOURCE on the input outputs: it clears all fifteen, raises the one whose number
        /// matches, then records the number in LASTSOURCE and SOURCEFB. A number equal to
        /// LASTSOURCE changes nothing. 0, or any number above 15, leaves every input output low
        /// while still updating SOURCEFB. Numbers 1 to 9 are CD, DVD, AV, SAT, PVR, VCR, TAPE, AUX
        /// and PHONO.
        /// </summary>
        private void SETSOURCEFB (SplusExecutionContext __context__, ushort NEWSOURCE ) 
            { 
            
            __context__.SourceCodeLine = 217;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEWSOURCE != LASTSOURCE ) ))  ) 
                { 
                __context__.SourceCodeLine = 219;
                // All fifteen outputs are cleared before any is raised, so the previous source's
                // output drops even when NEWSOURCE matches none of the cases.
                INPUT_CD_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 220;
                INPUT_DVD_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 221;
                INPUT_AV_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 222;
                INPUT_SAT_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 223;
                INPUT_PVR_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 224;
                INPUT_VCR_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 225;
                INPUT_TAPE_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 226;
                INPUT_AUX_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 227;
                INPUT_PHONO_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 228;
                INPUT_FM_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 229;
                INPUT_AM_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 230;
                INPUT_DAB_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 231;
                INPUT_MCH_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 232;
                INPUT_NET_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 233;
                INPUT_IPOD_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 234;
                // 10 raises the AM output and 11 the FM output, then 12 DAB, 13 MCH, 14 NET and 15
                // IPOD. DECODE's frequency text and the poll cycle's frequency step test SOURCEFB
                // for the same 10 and 11.
                int __SPLS_TMPVAR__SWTCH_1__ = ((int)NEWSOURCE);
                
                    { 
                    if ( __SPLS_TMPVAR__SWTCH_1__ == ( 1 ) ) 
                        {
                        __context__.SourceCodeLine = 236;
                        INPUT_CD_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 2 ) ) 
                        {
                        __context__.SourceCodeLine = 237;
                        INPUT_DVD_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 3 ) ) 
                        {
                        __context__.SourceCodeLine = 238;
                        INPUT_AV_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 4 ) ) 
                        {
                        __context__.SourceCodeLine = 239;
                        INPUT_SAT_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 5 ) ) 
                        {
                        __context__.SourceCodeLine = 240;
                        INPUT_PVR_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 6 ) ) 
                        {
                        __context__.SourceCodeLine = 241;
                        INPUT_VCR_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 7 ) ) 
                        {
                        __context__.SourceCodeLine = 242;
                        INPUT_TAPE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 8 ) ) 
                        {
                        __context__.SourceCodeLine = 243;
                        INPUT_AUX_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 9 ) ) 
                        {
                        __context__.SourceCodeLine = 244;
                        INPUT_PHONO_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 10 ) ) 
                        {
                        __context__.SourceCodeLine = 245;
                        INPUT_AM_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 11 ) ) 
                        {
                        __context__.SourceCodeLine = 246;
                        INPUT_FM_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 12 ) ) 
                        {
                        __context__.SourceCodeLine = 247;
                        INPUT_DAB_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 13 ) ) 
                        {
                        __context__.SourceCodeLine = 248;
                        INPUT_MCH_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 14 ) ) 
                        {
                        __context__.SourceCodeLine = 249;
                        INPUT_NET_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 15 ) ) 
                        {
                        __context__.SourceCodeLine = 250;
                        INPUT_IPOD_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 252;
                // Both records are written only here, inside the change test, so LASTSOURCE and
                // SOURCEFB always agree.
                LASTSOURCE = (ushort) ( NEWSOURCE ) ; 
                __context__.SourceCodeLine = 253;
                SOURCEFB  .Value = (ushort) ( NEWSOURCE ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Arms or disarms the reply timeout. SET 1, passed by every SENDCMD call, starts the 0.5 s
        /// ANYREPLY wait when WAITINGREPLY is clear. SET 0, passed at the start of each RX$ change,
        /// cancels that wait and clears RXFAIL. Any received byte therefore counts as a reply,
        /// whatever zone or command it belongs to.
        /// </summary>
        private void WAITFORREPLY (  SplusExecutionContext __context__, ushort SET ) 
            { 
            
            __context__.SourceCodeLine = 258;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( SET ) && Functions.TestForTrue ( Functions.Not( WAITINGREPLY ) )) ))  ) 
                { 
                __context__.SourceCodeLine = 260;
                CreateWait ( "ANYREPLY" , 50 , ANYREPLY_Callback ) ;
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 266;
                if ( Functions.TestForTrue  ( ( Functions.Not( SET ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 268;
                    CancelWait ( "ANYREPLY" ) ;
                    __context__.SourceCodeLine = 269;
                    RXFAIL = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
            }
            
        /// <summary>
        /// Runs when 0.5 s pass after a send with no RX$ data. It only sets RXFAIL; the ENABLE loop
        /// reacts on its next pass by adding 5 s to its pause and keeping slot 1 at '9'.
        /// </summary>
        public void ANYREPLY_CallbackFn( object stateInfo )
        
            { 
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                
                __context__.SourceCodeLine = 262;
                RXFAIL = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 263;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Writes one frame to TX$ and arms the reply timeout. The frame is 33, ZONE, NEWCMD,
        /// DATALENGTH, DATA1, then DATA2 only when DATALENGTH is 2, then 13. A DATALENGTH other
        /// than 1 or 2 writes nothing, yet the follow-up and timer steps still run. The caller is
        /// held through any follow-up pause, so the ENABLE loop serves no other slot during a store
        /// or recall.
        /// </summary>
        private void SENDCMD (  SplusExecutionContext __context__, ushort NEWCMD , ushort DATALENGTH , ushort DATA1 , ushort DATA2 ) 
            { 
            
            __context__.SourceCodeLine = 274;
            // Set before the frame is built, so SENDZONE2 and SENDZONE3 hold a relayed frame back
            // until this call has finished writing to TX$.
            ZONE1TXBUSY = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 275;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATALENGTH == 1 ) ))  ) 
                { 
                __context__.SourceCodeLine = 275;
                // Example, zone 1 volume query: command 13 with data 240 gives the six bytes 33,
                // 1, 13, 1, 240, 13. Each Chr value becomes one byte of the ASCII output.
                MakeString ( TX__DOLLAR__ , "{0}{1}{2}{3}{4}{5}", Functions.Chr( (int) ( 33) ) , Functions.Chr( (int)ZONE.Value ) , Functions.Chr( (int)NEWCMD ) , Functions.Chr( (int)DATALENGTH ) , Functions.Chr( (int)DATA1 ) , Functions.Chr( (int) ( 13) ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 276;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATALENGTH == 2 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 276;
                    // Example, zone 2 with command 8, DATA1 16 and DATA2 123: the seven bytes 33,
                    // 2, 8, 2, 16, 123, 13.
                    MakeString ( TX__DOLLAR__ , "{0}{1}{2}{3}{4}{5}{6}", Functions.Chr( (int) ( 33) ) , Functions.Chr( (int)ZONE.Value ) , Functions.Chr( (int)NEWCMD ) , Functions.Chr( (int)DATALENGTH ) , Functions.Chr( (int)DATA1 ) , Functions.Chr( (int)DATA2 ) , Functions.Chr( (int) ( 13) ) ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 277;
            // Follow-ups, once the frame is sent: a store (RC5 16/28) waits 0.5 s and then sends
            // a two-byte frame whose second data byte is STOREPRESET.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (NEWCMD == 8) ) && Functions.TestForTrue ( Functions.BoolToInt (DATA1 == 16) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt (DATA2 == 28) ) ) ))  ) 
                { 
                __context__.SourceCodeLine = 279;
                Functions.Delay (  (int) ( 50 ) ) ; 
                __context__.SourceCodeLine = 280;
                // The nested call writes its own frame, starts the reply timer and clears
                // ZONE1TXBUSY before it returns, so the flag is already clear for the rest of this
                // outer call.
                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( STOREPRESET  .UshortValue )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 282;
                // A recall (command 21) sends a fixed two-byte command (RC5 16/87) after a
                // 0.2 s pause.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEWCMD == 21 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 284;
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    __context__.SourceCodeLine = 285;
                    SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 87 )) ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 287;
            // Placed after the follow-up step, so for a store or recall the timer is started again
            // once the follow-up frame is out, in addition to the start inside the nested call.
            WAITFORREPLY (  __context__ , (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 288;
            ZONE1TXBUSY = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Forwards one relayed zone 2 frame to TX$, first waiting in 10 ms steps while a SENDCMD
        /// call is running. After more than 100 steps, about 1 s, it stops waiting and drops the
        /// frame. ZONE2WAIT is reset only when a frame goes out, so after a drop it stays above
        /// 100, and the next call that finds zone 1 busy gives up after a single step.
        /// </summary>
        private void SENDZONE2 (  SplusExecutionContext __context__, CrestronString ZONE2CMD ) 
            { 
            
            __context__.SourceCodeLine = 294;
            while ( Functions.TestForTrue  ( ( ZONE1TXBUSY)  ) ) 
                { 
                __context__.SourceCodeLine = 296;
                ZONE2WAIT = (ushort) ( ZONE2WAIT + 1 ) ; 
                __context__.SourceCodeLine = 297;
                Functions.Delay (  (int) ( 1 ) ) ; 
                __context__.SourceCodeLine = 298;
                __context__.SourceCodeLine = 299;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONE2WAIT > 100 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 299;
                    break ; 
                    } 
                
                __context__.SourceCodeLine = 294;
                } 
            
            __context__.SourceCodeLine = 301;
            // Tested again because the loop above can also end on the count, with zone 1 still
            // busy; only a clear flag lets the frame through.
            if ( Functions.TestForTrue  ( ( Functions.Not( ZONE1TXBUSY ))  ) ) 
                { 
                __context__.SourceCodeLine = 303;
                ZONE2WAIT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 304;
                ZONE2TXBUSY = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 305;
                // The relayed frame is written exactly as received, its own zone byte included.
                TX__DOLLAR__  .UpdateValue ( ZONE2CMD  ) ; 
                __context__.SourceCodeLine = 306;
                ZONE2TXBUSY = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Same as SENDZONE2 for zone 3 frames, with its own ZONE3WAIT counter, so a drop on one
        /// relay path does not shorten the wait on the other.
        /// </summary>
        private void SENDZONE3 (  SplusExecutionContext __context__, CrestronString ZONE3CMD ) 
            { 
            
            __context__.SourceCodeLine = 311;
            while ( Functions.TestForTrue  ( ( ZONE1TXBUSY)  ) ) 
                { 
                __context__.SourceCodeLine = 313;
                ZONE3WAIT = (ushort) ( ZONE3WAIT + 1 ) ; 
                __context__.SourceCodeLine = 314;
                Functions.Delay (  (int) ( 1 ) ) ; 
                __context__.SourceCodeLine = 315;
                __context__.SourceCodeLine = 316;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONE3WAIT > 100 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 316;
                    break ; 
                    } 
                
                __context__.SourceCodeLine = 311;
                } 
            
            __context__.SourceCodeLine = 318;
            if ( Functions.TestForTrue  ( ( Functions.Not( ZONE1TXBUSY ))  ) ) 
                { 
                __context__.SourceCodeLine = 320;
                ZONE3WAIT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 321;
                ZONE3TXBUSY = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 322;
                TX__DOLLAR__  .UpdateValue ( ZONE3CMD  ) ; 
                __context__.SourceCodeLine = 323;
                ZONE3TXBUSY = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Applies one whole reply frame. A frame whose byte 2 equals ZONE and whose answer byte 4
        /// is 0 is dispatched on its command byte 3, with data read from byte 6 onward. Frames for
        /// other zones are relayed by the zone 1 instance and dropped by the others. Commands 8, 9,
        /// 12 and 20, and any command without a case, change nothing.
        /// </summary>
        private void DECODE (  SplusExecutionContext __context__, CrestronString THISRX ) 
            { 
            ushort CMD = 0;
            
            
            __context__.SourceCodeLine = 330;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Byte( THISRX , (int)( 2 ) ) == ZONE.Value ) ))  ) 
                { 
                __context__.SourceCodeLine = 332;
                CMD = (ushort) ( Byte( THISRX , (int)3 ) ) ; 
                __context__.SourceCodeLine = 333;
                // The answer byte must be 0 for any output to change; a frame with any other value
                // is dropped without notice.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Byte( THISRX , (int)( 4 ) ) == 0 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 335;
                    int __SPLS_TMPVAR__SWTCH_2__ = ((int)CMD);
                    
                        { 
                        // Command 0 replies carry the power state in byte 6: 1 gives POWERONFB 1
                        // and POWEROFFFB 0, and 0 gives the reverse.
                        if ( __SPLS_TMPVAR__SWTCH_2__ == ( 0 ) ) 
                            { 
                            __context__.SourceCodeLine = 339;
                            // Only a data byte of 0 or 1 counts as a power state. Any other value,
                            // or a reply decoded while POWERUNSURE is set, leaves the power
                            // outputs and ACTIONLIST unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( POWERUNSURE ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue (Functions.BoolToInt( Byte( THISRX , (int)( 6 ) ) == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt( Byte( THISRX , (int)( 6 ) ) == 0 ) ) ) ) ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 341;
                                POWERONFB  .Value = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                                __context__.SourceCodeLine = 342;
                                POWEROFFFB  .Value = (ushort) ( Functions.Not( Byte( THISRX , (int)( 6 ) ) ) ) ; 
                                __context__.SourceCodeLine = 343;
                                // When the reply disagrees with POWERREQUIRED, the request is
                                // queued again in slot 1: '1' while power is wanted but the
                                // receiver reports off, '2' while it is not wanted but the
                                // receiver reports on. The write replaces whatever slot 1 held,
                                // including a pending '4'.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue (POWERREQUIRED) && Functions.TestForTrue ( Functions.Not( POWERONFB.Value ) )) ))  ) 
                                    {
                                    __context__.SourceCodeLine = 343;
                                    SetByte ( ACTIONLIST , 1 , 49 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 344;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( POWERREQUIRED ) ) && Functions.TestForTrue ( Functions.Not( POWEROFFFB.Value ) ) ) ))  ) 
                                    {
                                    __context__.SourceCodeLine = 344;
                                    SetByte ( ACTIONLIST , 1 , 50 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 345;
                                // If the test above has already replaced a '4' with '1', this step
                                // does nothing, and the power-on is resent before the source can
                                // go out.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 52) ))  ) 
                                    {
                                    __context__.SourceCodeLine = 345;
                                    SetByte ( ACTIONLIST , 1 , 53 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 346;
                                // A power-off reply clears the input outputs through
                                // SETSOURCEFB(0). Command 29 source replies are then ignored for
                                // as long as POWEROFFFB stays high.
                                if ( Functions.TestForTrue  ( ( POWEROFFFB.Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 346;
                                    SETSOURCEFB (  __context__ , (ushort)( 0 )) ; 
                                    }
                                
                                } 
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 8 ) ) 
                            { 
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 9 ) ) 
                            { 
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 12 ) ) 
                            { 
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 13 ) ) 
                            { 
                            __context__.SourceCodeLine = 364;
                            // Byte 2 equals ZONE here, so this branch serves the zone 1 instance
                            // with AVR400 low. Its replies carry a second data byte, 5 or 0, for a
                            // half or whole step: step 45 with 5 gives 662 * 45 + 331 = 30121 and
                            // the text '45.5'.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Byte( THISRX , (int)( 2 ) ) == 1 ) ) && Functions.TestForTrue ( Functions.Not( AVR400.Value ) ) ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 366;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 99) ))  ) 
                                    {
                                    __context__.SourceCodeLine = 366;
                                    // 99 goes straight to 65535, the top of the range; 662 * 99 =
                                    // 65538 would not fit a ushort.
                                    VOLUMEFB  .Value = (ushort) ( 65535 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 367;
                                    // A second byte other than 5 or 0 leaves VOLUMEFB as it was,
                                    // though VOLUME$ below is still rewritten from both bytes.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 7 ) ) == 5) ))  ) 
                                        {
                                        __context__.SourceCodeLine = 367;
                                        VOLUMEFB  .Value = (ushort) ( ( 662 * Byte( THISRX , (int)( 6 ) ) + 331 ) ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 368;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 7 ) ) == 0) ))  ) 
                                            {
                                            __context__.SourceCodeLine = 368;
                                            VOLUMEFB  .Value = (ushort) ( 662 * Byte( THISRX , (int)( 6 ) ) ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                __context__.SourceCodeLine = 369;
                                MakeString ( VOLUME__DOLLAR__ , "{0:d2}.{1:d}", (short)Byte( THISRX , (int)( 6 ) ), (short)Byte( THISRX , (int)( 7 ) ) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 371;
                                // Zones 2 and 3, and zone 1 with AVR400 high, read whole steps
                                // only: step 30 gives 662 * 30 = 19860 and '30.0'. Any other zone
                                // number leaves both volume outputs unchanged.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Byte( THISRX , (int)( 2 ) ) == 2) ) || Functions.TestForTrue ( Functions.BoolToInt (Byte( THISRX , (int)( 2 ) ) == 3) ) ) ) || Functions.TestForTrue ( AVR400.Value ) ) ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 373;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 99) ))  ) 
                                        {
                                        __context__.SourceCodeLine = 373;
                                        VOLUMEFB  .Value = (ushort) ( 65535 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 374;
                                        VOLUMEFB  .Value = (ushort) ( 662 * Byte( THISRX , (int)( 6 ) ) ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 375;
                                    MakeString ( VOLUME__DOLLAR__ , "{0:d2}.0", (short)Byte( THISRX , (int)( 6 ) ) ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 14 ) ) 
                            { 
                            __context__.SourceCodeLine = 380;
                            // Data 0 raises MUTEONFB and 1 raises MUTEOFFFB, each clearing the
                            // other. Any other value is ignored, so the two are never high
                            // together.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 1) ) || Functions.TestForTrue ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 0) ) ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 382;
                                MUTEONFB  .Value = (ushort) ( Functions.Not( Byte( THISRX , (int)( 6 ) ) ) ) ; 
                                __context__.SourceCodeLine = 383;
                                MUTEOFFFB  .Value = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                                } 
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 15 ) ) 
                            { 
                            __context__.SourceCodeLine = 388;
                            // Only 0 or 1 is copied to DIRECTFB; other values leave it as it was.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 1) ) || Functions.TestForTrue ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 0) ) ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 390;
                                DIRECTFB  .Value = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                                } 
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 16 ) ) 
                            { 
                            // The raw byte is kept, and values 0 to 8 are named on DECODEMODE2CH$.
                            // A larger value leaves the previous text in place.
                            __context__.SourceCodeLine = 395;
                            DECODEMODE2FB = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                            __context__.SourceCodeLine = 396;
                            int __SPLS_TMPVAR__SWTCH_3__ = ((int)DECODEMODE2FB);
                            
                                { 
                                if ( __SPLS_TMPVAR__SWTCH_3__ == ( 0 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 398;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Mono"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 1 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 399;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Stereo"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 2 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 400;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Pro Logic II / x Movie Mode"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 3 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 401;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Pro Logic II / x Music Mode"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 4 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 402;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Pro Logic II Matrix"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 5 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 403;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Pro Logic II Game"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 6 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 404;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Dolby Pro Logic Emulation"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 7 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 405;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Neo:6 Cinema"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 8 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 406;
                                    DECODEMODE2CH__DOLLAR__  .UpdateValue ( "Neo:6 Music"  ) ; 
                                    } 
                                
                                } 
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 17 ) ) 
                            { 
                            __context__.SourceCodeLine = 411;
                            // The same for command 17 and DECODEMODEMCH$, with only values 0 to 5
                            // named.
                            DECODEMODE7FB = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                            __context__.SourceCodeLine = 412;
                            int __SPLS_TMPVAR__SWTCH_4__ = ((int)DECODEMODE7FB);
                            
                                { 
                                if ( __SPLS_TMPVAR__SWTCH_4__ == ( 0 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 414;
                                    DECODEMODEMCH__DOLLAR__  .UpdateValue ( "Mono down-mix"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 1 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 415;
                                    DECODEMODEMCH__DOLLAR__  .UpdateValue ( "Stereo down-mix"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 2 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 416;
                                    DECODEMODEMCH__DOLLAR__  .UpdateValue ( "Multi-channel mode"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 3 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 417;
                                    DECODEMODEMCH__DOLLAR__  .UpdateValue ( "Dolby EX / DTS-ES mode"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 4 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 418;
                                    DECODEMODEMCH__DOLLAR__  .UpdateValue ( "Pro Logic IIx movie mode"  ) ; 
                                    } 
                                
                                else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 5 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 419;
                                    DECODEMODEMCH__DOLLAR__  .UpdateValue ( "Pro Logic IIx music mode"  ) ; 
                                    } 
                                
                                } 
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 18 ) ) 
                            { 
                            __context__.SourceCodeLine = 424;
                            // Text replies take n bytes starting at byte 6, n being the length
                            // byte 5. With n = 4 the text is bytes 6 to 9, leaving out the header
                            // and the closing 13. Commands 24, 25, 26 and 28 below use the same
                            // cut.
                            RDSTEXT__DOLLAR__  .UpdateValue ( Functions.Mid( THISRX ,  (int)( 6 ) ,  (int)( Byte( THISRX , (int)5 ) ) ) ) ; 
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 19 ) ) 
                            { 
                            __context__.SourceCodeLine = 428;
                            OUTPUTRESOLUTIONFB  .Value = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 20 ) ) 
                            { 
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 21 ) ) 
                            { 
                            __context__.SourceCodeLine = 436;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 6 ) ) == 255) ))  ) 
                                {
                                __context__.SourceCodeLine = 436;
                                TUNERPRESETFB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 437;
                                TUNERPRESETFB  .Value = (ushort) ( Byte( THISRX , (int)( 6 ) ) ) ; 
                                }
                            
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 22 ) ) 
                            { 
                            __context__.SourceCodeLine = 441;
                            // The frequency text follows SOURCEFB, not anything in the reply. With
                            // 10, the two bytes form padded pairs: 9 and 99 give '0999Khz'. With
                            // 11, the result is a padded pair, a point and the second byte: 98 and
                            // 5 give '98.5Mhz'. Other sources leave the text unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SOURCEFB.Value == 10) ))  ) 
                                {
                                __context__.SourceCodeLine = 441;
                                MakeString ( TUNERFREQFB__DOLLAR__ , "{0:d2}{1:d2}Khz", (short)Byte( THISRX , (int)6 ), (short)Byte( THISRX , (int)7 ) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 442;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SOURCEFB.Value == 11) ))  ) 
                                {
                                __context__.SourceCodeLine = 442;
                                MakeString ( TUNERFREQFB__DOLLAR__ , "{0:d2}.{1:d}Mhz", (short)Byte( THISRX , (int)6 ), (short)Byte( THISRX , (int)7 ) ) ; 
                                }
                            
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 24 ) ) 
                            { 
                            __context__.SourceCodeLine = 446;
                            DABSTATION__DOLLAR__  .UpdateValue ( Functions.Mid( THISRX ,  (int)( 6 ) ,  (int)( Byte( THISRX , (int)5 ) ) ) ) ; 
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 25 ) ) 
                            { 
                            __context__.SourceCodeLine = 450;
                            RDS_DABTYPE__DOLLAR__  .UpdateValue ( Functions.Mid( THISRX ,  (int)( 6 ) ,  (int)( Byte( THISRX , (int)5 ) ) ) ) ; 
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 26 ) ) 
                            { 
                            __context__.SourceCodeLine = 454;
                            RDS_DLS_INFO__DOLLAR__  .UpdateValue ( Functions.Mid( THISRX ,  (int)( 6 ) ,  (int)( Byte( THISRX , (int)5 ) ) ) ) ; 
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 28 ) ) 
                            { 
                            __context__.SourceCodeLine = 456;
                            NETSTATUS__DOLLAR__  .UpdateValue ( Functions.Mid( THISRX ,  (int)( 6 ) ,  (int)( Byte( THISRX , (int)5 ) ) ) ) ; 
                            } 
                        
                        else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 29 ) ) 
                            { 
                            __context__.SourceCodeLine = 458;
                            __context__.SourceCodeLine = 459;
                            if ( Functions.TestForTrue  ( ( Functions.Not( POWEROFFFB.Value ))  ) ) 
                                {
                                __context__.SourceCodeLine = 459;
                                // The data byte goes to SETSOURCEFB unchanged, so a reply of 11
                                // raises INPUT_FM_FB. A reply above 15 that differs from
                                // LASTSOURCE clears every input output.
                                SETSOURCEFB (  __context__ , (ushort)( Byte( THISRX , (int)6 ))) ; 
                                }
                            
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 463;
                            return ; 
                            }
                        
                        } 
                    
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 470;
                // Only the zone 1 instance relays; any other instance drops frames addressed to
                // other zones. Frames go out whole, answer code included, and zone bytes other
                // than 2 and 3 go nowhere.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONE.Value == 1 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 472;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 2 ) ) == 2) ))  ) 
                        {
                        __context__.SourceCodeLine = 472;
                        ZONE2RX__DOLLAR__  .UpdateValue ( THISRX  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 473;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( THISRX , (int)( 2 ) ) == 3) ))  ) 
                            {
                            __context__.SourceCodeLine = 473;
                            ZONE3RX__DOLLAR__  .UpdateValue ( THISRX  ) ; 
                            }
                        
                        }
                    
                    } 
                
                }
            
            
            }
            
        /// <summary>
        /// Drains ZONE2TX$ frame by frame while more than 5 bytes remain. A buffer starting with 33
        /// loses one whole frame from its front, which SENDZONE2 forwards; a buffer starting with
        /// anything else is cleared outright. Five bytes or fewer stay for the next change event.
        /// </summary>
        object ZONE2TX__DOLLAR___OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 479;
                // ZONE2TXFULL keeps a second event from draining the same buffer. Bytes brought by
                // such an event are handled by the running loop, which re-reads the length on each
                // pass.
                if ( Functions.TestForTrue  ( ( Functions.Not( ZONE2TXFULL ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 481;
                    ZONE2TXFULL = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 482;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ZONE2TX__DOLLAR__ ) > 5 ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 484;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ZONE2TX__DOLLAR__ , (int)( 1 ) ) == 33) ))  ) 
                            { 
                            __context__.SourceCodeLine = 486;
                            // The outgoing layout has no answer byte, so the length sits in byte 4
                            // and a frame is length + 5 bytes: 33, 2, 13, 1, 20, 13 has length 1
                            // and is taken as 6 bytes.
                            ZONE2COMMAND  .UpdateValue ( Functions.Remove ( Byte( ZONE2TX__DOLLAR__ , (int)4 ) + 5 , ZONE2TX__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 487;
                            __context__.SourceCodeLine = 488;
                            // SENDZONE2 can hold this loop for about 1 s while zone 1 sends;
                            // ZONE2TXFULL stays set throughout.
                            SENDZONE2 (  __context__ , ZONE2COMMAND) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 492;
                            // Unlike the RX$ path, which skips ahead to the next 33, this clears
                            // the whole buffer, including any frames behind the bad byte.
                            Functions.ClearBuffer ( ZONE2TX__DOLLAR__ ) ; 
                            __context__.SourceCodeLine = 493;
                            } 
                        
                        __context__.SourceCodeLine = 482;
                        } 
                    
                    __context__.SourceCodeLine = 496;
                    ZONE2TXFULL = (ushort) ( 0 ) ; 
                    } 
                
                
                }
                
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        /// <summary>
        /// Same as the zone 2 handler, for ZONE3TX$, ZONE3COMMAND and SENDZONE3, guarded by
        /// ZONE3TXFULL.
        /// </summary>
        object ZONE3TX__DOLLAR___OnChange_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 501;
                if ( Functions.TestForTrue  ( ( Functions.Not( ZONE3TXFULL ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 503;
                    ZONE3TXFULL = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 504;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ZONE3TX__DOLLAR__ ) > 5 ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 506;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ZONE3TX__DOLLAR__ , (int)( 1 ) ) == 33) ))  ) 
                            { 
                            __context__.SourceCodeLine = 508;
                            ZONE3COMMAND  .UpdateValue ( Functions.Remove ( Byte( ZONE3TX__DOLLAR__ , (int)4 ) + 5 , ZONE3TX__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 509;
                            __context__.SourceCodeLine = 510;
                            SENDZONE3 (  __context__ , ZONE3COMMAND) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 514;
                            Functions.ClearBuffer ( ZONE3TX__DOLLAR__ ) ; 
                            __context__.SourceCodeLine = 515;
                            } 
                        
                        __context__.SourceCodeLine = 504;
                        } 
                    
                    __context__.SourceCodeLine = 518;
                    ZONE3TXFULL = (ushort) ( 0 ) ; 
                    } 
                
                
                }
                
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        /// <summary>
        /// Drops bytes from the front of RX$ up to the next frame start, then prints how many went.
        /// The first byte always goes; after it, bytes go until RX$ is empty or starts with 33.
        /// Example: two junk bytes then 33 loses the two junk bytes. A frame with a bad end byte
        /// loses its own 33 and everything up to the next 33.
        /// </summary>
        private void STRIP (  SplusExecutionContext __context__ ) 
            { 
            CrestronString THISSTRING;
            THISSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 524;
            // The first byte is removed without a test, so a buffer starting with a bad frame's 33
            // still moves forward. With a test there, the loop below would stop before removing
            // anything.
            THISSTRING  .UpdateValue ( THISSTRING + Functions.Chr ( Functions.GetC( RX__DOLLAR__ ) )  ) ; 
            __context__.SourceCodeLine = 525;
            // Any 33 stops the loop, including one inside a data field; the framing tests in the
            // RX$ handler then judge that position afresh.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Length( RX__DOLLAR__ ) ) && Functions.TestForTrue ( Functions.BoolToInt( Byte( RX__DOLLAR__ , (int)( 1 ) ) != 33 ) )) ))  ) 
                { 
                __context__.SourceCodeLine = 527;
                THISSTRING  .UpdateValue ( THISSTRING + Functions.Chr ( Functions.GetC( RX__DOLLAR__ ) )  ) ; 
                __context__.SourceCodeLine = 525;
                } 
            
            __context__.SourceCodeLine = 529;
            // The count covers every removed byte, the untested first one included.
            Print ( "AVR600; Deleted {0:d} Rx Bytes\r\n", (short)Functions.Length( THISSTRING )) ; 
            
            }
            
        /// <summary>
        /// Starts the 0.5 s RXWAITING wait for a partial frame, once: RXWAIT blocks a restart while
        /// the RX$ loop keeps finding the same short frame every 10 ms. A whole frame arriving in
        /// time cancels the wait; otherwise its callback strips the partial frame.
        /// </summary>
        private void TIMEOUT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 533;
            if ( Functions.TestForTrue  ( ( Functions.Not( RXWAIT ))  ) ) 
                { 
                __context__.SourceCodeLine = 535;
                Print ( "AVR600 Waiting for end of data\r\n") ; 
                __context__.SourceCodeLine = 536;
                RXWAIT = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 537;
                CreateWait ( "RXWAITING" , 50 , RXWAITING_Callback ) ;
                } 
            
            
            }
            
        /// <summary>
        /// Runs when a partial frame has waited 0.5 s with no whole frame decoded since. STRIP
        /// removes it from its leading 33 up to the next 33 or the end of RX$, and clearing RXWAIT
        /// lets TIMEOUT arm again for the next partial frame.
        /// </summary>
        public void RXWAITING_CallbackFn( object stateInfo )
        
            { 
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                
                __context__.SourceCodeLine = 539;
                Print ( "AVR600 Rx Timeout\r\n") ; 
                __context__.SourceCodeLine = 540;
                STRIP (  __context__  ) ; 
                __context__.SourceCodeLine = 541;
                RXWAIT = (ushort) ( 0 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Frames RX$ into whole replies for DECODE. Every change first counts as a reply for the
        /// timeout. If no other run is active, it pauses 10 ms for more bytes and realigns the
        /// buffer to a 33. Then, while more than 5 bytes remain, it decodes a whole frame, waits
        /// for the rest of a short one, or strips a bad one. A frame is whole when byte 1 is 33, at
        /// least n + 6 bytes are present, and byte n + 6 is 13, n being byte 5.
        /// </summary>
        object RX__DOLLAR___OnChange_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 547;
                // Any byte clears RXFAIL and the reply wait, even one that is later stripped as
                // junk or relayed to another zone.
                WAITFORREPLY (  __context__ , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 548;
                if ( Functions.TestForTrue  ( ( Functions.Not( RXFULL ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 550;
                    RXFULL = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 551;
                    Functions.Delay ( (int)( 1 ) ) ; 
                    __context__.SourceCodeLine = 552;
                    // A buffer that does not start with 33 is realigned before framing, and its
                    // first ten bytes go to the console.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Byte( RX__DOLLAR__ , (int)( 1 ) ) != 33 ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 554;
                        Print ( "AVR600 Rx Sting malformed, No STX.. Data so far={0}\r\n", Functions.Left ( RX__DOLLAR__ ,  (int)( 10 ) ) ) ; 
                        __context__.SourceCodeLine = 555;
                        // With a 33 further on, STRIP removes only the bytes in front of it. With
                        // none, no byte can start a frame, and the whole buffer is cleared.
                        if ( Functions.TestForTrue  ( ( Functions.Find( Functions.Chr( (int) ( 33) ) , RX__DOLLAR__ ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 557;
                            STRIP (  __context__  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 559;
                            Functions.ClearBuffer ( RX__DOLLAR__ ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 561;
                    // Five bytes or fewer cannot hold a whole frame, since the shortest is 6 bytes
                    // with n = 0, so they stay for the next change event.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RX__DOLLAR__ ) > 5 ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 564;
                        // Example: 33, 1, 13, 0, 1, 40, 13 has n = 1, so 7 bytes are needed and
                        // byte 7 must be 13. Those 7 are removed and decoded, and any bytes behind
                        // them are framed on the next pass.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Byte( RX__DOLLAR__ , (int)( 1 ) ) == 33) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( RX__DOLLAR__ ) >= Byte( RX__DOLLAR__ , (int)5 ) + 6 ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt (Byte( RX__DOLLAR__ , (int)( Byte( RX__DOLLAR__ , (int)5 ) + 6 ) ) == 13) ) ) ))  ) 
                            { 
                            __context__.SourceCodeLine = 566;
                            // A whole frame arrived, so any timer started for a partial frame is
                            // cancelled, and the next partial frame may start one again.
                            CancelWait ( "RXWAITING" ) ;
                            RXWAIT = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 567;
                            // Remove takes n + 6 bytes off the front of RX$, leaving the start of
                            // any following frame at byte 1.
                            THISCOMMAND  .UpdateValue ( Functions.Remove ( Byte( RX__DOLLAR__ , (int)5 ) + 6 , RX__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 568;
                            DECODE (  __context__ , THISCOMMAND) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 570;
                            // A frame start with too few bytes. The loop keeps passing every 10
                            // ms, printing this line each time with THISCOMMAND (the last decoded
                            // frame), until more bytes complete the frame or the RXWAITING wait
                            // strips it.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Byte( RX__DOLLAR__ , (int)( 1 ) ) == 33) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( RX__DOLLAR__ ) < Byte( RX__DOLLAR__ , (int)5 ) + 6 ) ) ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 572;
                                Print ( "AVR600Rx Sting too short, Clearing so far={0}\r\n", THISCOMMAND ) ; 
                                __context__.SourceCodeLine = 573;
                                TIMEOUT (  __context__  ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 576;
                                // Enough bytes but no 13 at position n + 6: the frame is dropped
                                // from its 33 to the next 33.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Byte( RX__DOLLAR__ , (int)( 1 ) ) == 33) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( RX__DOLLAR__ ) >= Byte( RX__DOLLAR__ , (int)5 ) + 6 ) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt( Byte( RX__DOLLAR__ , (int)( Byte( RX__DOLLAR__ , (int)5 ) + 6 ) ) != 13 ) )) ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 578;
                                    Print ( "AVR600 Rx Sting malformed, No ETX.. so far={0}\r\n", THISCOMMAND ) ; 
                                    __context__.SourceCodeLine = 579;
                                    STRIP (  __context__  ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 580;
                                    // Junk after a decoded frame is skipped up to the next 33, as
                                    // junk before the first one is.
                                    STRIP (  __context__  ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 581;
                        // The 10 ms pause gives other events a turn and lets more bytes arrive
                        // before the next pass.
                        Functions.Delay ( (int)( 1 ) ) ; 
                        __context__.SourceCodeLine = 561;
                        } 
                    
                    __context__.SourceCodeLine = 583;
                    RXFULL = (ushort) ( 0 ) ; 
                    } 
                
                
                }
                
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        /// <summary>
        /// Schedules WAITINGFORPOWER, which re-runs the status queries by queuing slot 1 '9' after
        /// 0.5 s times STATE. The ENABLE loop calls it after each power frame, and on each pass
        /// without RXFAIL where the receiver is not reported on.
        /// </summary>
        private void POWERWAIT (  SplusExecutionContext __context__, ushort STATE ) 
            { 
            
            __context__.SourceCodeLine = 589;
            if ( Functions.TestForTrue  ( ( Functions.Not( POWERUNSURE ))  ) ) 
                { 
                __context__.SourceCodeLine = 591;
                POWERUNSURE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 592;
                // 50 * STATE in hundredths of a second: STATE 3 gives 150, or 1.5 s; STATE 6 gives
                // 300, or 3 s.
                CreateWait ( "WAITINGFORPOWER" , (int)(50 * STATE) , WAITINGFORPOWER_Callback ) ;
                __context__.SourceCodeLine = 596;
                POWERUNSURE = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Queues slot 1 '9', so the loop sends the power query and then, through '8', '7' and '6',
        /// the mute, volume and source queries, one per pass.
        /// </summary>
        public void WAITINGFORPOWER_CallbackFn( object stateInfo )
        
            { 
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                
                __context__.SourceCodeLine = 594;
                SetByte ( ACTIONLIST , 1 , 57 ) ; 
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// The command loop. While ENABLE stays high, each pass reads ACTIONLIST, sends what the
        /// slots ask for, then pauses. A pass has two parts. First, slot 1 digits '9' to '6' step
        /// through the status queries. Then one branch of a chain runs, in the order slot 1 '1' to
        /// '3', slot 2, slot 3, slots 4 and 5, slot 6, slot 7, so a pass can send two frames. The
        /// pause is 0.3 s, 0.2 s more while IDLE, 0.1 s less while a volume button is held, plus 5
        /// s after a missed reply.
        /// </summary>
        object ENABLE_OnPush_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 601;
                if ( Functions.TestForTrue  ( ( Functions.Not( BUSY ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 603;
                    BUSY = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 604;
                    // Every enable begins with slot 1 '9', so the first four passes ask for power,
                    // mute, volume and source alongside whatever else is queued.
                    SetByte ( ACTIONLIST , 1 , 57 ) ; 
                    __context__.SourceCodeLine = 605;
                    while ( Functions.TestForTrue  ( ( ENABLE.Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 607;
                        __context__.SourceCodeLine = 608;
                        // Atol reads the seven digits as one number, which is nonzero exactly when
                        // some slot is not '0': '0000000' gives 0 and skips both parts, while
                        // '0000010' gives 10.
                        if ( Functions.TestForTrue  ( ( Functions.Atol( ACTIONLIST ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 610;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 57) ))  ) 
                                { 
                                __context__.SourceCodeLine = 612;
                                // '9' moves to '8' only while RXFAIL is clear from the last send.
                                // After a missed reply it stays at '9', and the power query is
                                // resent on each pass until a byte arrives.
                                if ( Functions.TestForTrue  ( ( Functions.Not( RXFAIL ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 612;
                                    SetByte ( ACTIONLIST , 1 , 56 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 613;
                                // The status queries all send their command with the single data
                                // byte 240.
                                SENDCMD (  __context__ , (ushort)( 0 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 615;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 56) ))  ) 
                                    { 
                                    // '8' asks for the mute state with command 14 and '7' for the
                                    // volume with command 13; their replies are handled in DECODE
                                    // whenever they arrive, not here.
                                    __context__.SourceCodeLine = 617;
                                    SetByte ( ACTIONLIST , 1 , 55 ) ; 
                                    __context__.SourceCodeLine = 618;
                                    SENDCMD (  __context__ , (ushort)( 14 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 620;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 55) ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 622;
                                        SetByte ( ACTIONLIST , 1 , 54 ) ; 
                                        __context__.SourceCodeLine = 623;
                                        SENDCMD (  __context__ , (ushort)( 13 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 625;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 54) ))  ) 
                                            { 
                                            // '6' ends the chain: slot 1 goes back to '0', and
                                            // command 29 asks for the current source.
                                            __context__.SourceCodeLine = 627;
                                            SetByte ( ACTIONLIST , 1 , 48 ) ; 
                                            __context__.SourceCodeLine = 628;
                                            SENDCMD (  __context__ , (ushort)( 29 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 630;
                            // Second part: exactly one branch of this chain runs per pass, tested
                            // in the order slot 1 '1', '2' and '3', slot 2, slot 3, the source
                            // slots, slot 6, slot 7.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 49) ))  ) 
                                { 
                                __context__.SourceCodeLine = 632;
                                SetByte ( ACTIONLIST , 1 , 48 ) ; 
                                __context__.SourceCodeLine = 633;
                                // Slot 1 '1', set by POWERON, the source inputs and DECODE, sends
                                // 16/123, marks power as wanted for DECODE's check, and asks for a
                                // power re-query 1.5 s later.
                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 123 )) ; 
                                __context__.SourceCodeLine = 634;
                                POWERREQUIRED = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 635;
                                POWERWAIT (  __context__ , (ushort)( 3 )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 637;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 50) ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 639;
                                    SetByte ( ACTIONLIST , 1 , 48 ) ; 
                                    __context__.SourceCodeLine = 640;
                                    // Slot 1 '2', set by POWEROFF, SOURCESELECT 0 and DECODE,
                                    // sends 16/124, marks power as not wanted, and asks for a
                                    // re-query 3 s later.
                                    SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 124 )) ; 
                                    __context__.SourceCodeLine = 641;
                                    POWERREQUIRED = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 642;
                                    POWERWAIT (  __context__ , (ushort)( 6 )) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 644;
                                    // '3' is power-on for a pending source change. It goes to '4'
                                    // so the next power reply moves it to '5' and the source can
                                    // be sent after the settle delay. POWERREQUIRED records the
                                    // wish, as for '1'.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 51) ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 646;
                                        SetByte ( ACTIONLIST , 1 , 52 ) ; 
                                        __context__.SourceCodeLine = 647;
                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 123 )) ; 
                                        __context__.SourceCodeLine = 647;
                                        POWERREQUIRED = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 648;
                                        POWERWAIT (  __context__ , (ushort)( 6 )) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 650;
                                        // Slot 2: '1', set by MUTEON and MUTEONOFF, sends 16/119;
                                        // '2', set by MUTEOFF and MUTEONOFF, sends 16/120. Each
                                        // clears the slot before sending.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 2 ) ) == 49) ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 652;
                                            SetByte ( ACTIONLIST , 2 , 48 ) ; 
                                            __context__.SourceCodeLine = 653;
                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 119 )) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 655;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 2 ) ) == 50) ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 657;
                                                SetByte ( ACTIONLIST , 2 , 48 ) ; 
                                                __context__.SourceCodeLine = 658;
                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 120 )) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 660;
                                                // Slot 3 volume steps: '1' and '2' are cleared even
                                                // when the step is skipped at the end of the range,
                                                // so a held button at the limit sends nothing
                                                // further.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 3 ) ) == 49) ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 662;
                                                    SetByte ( ACTIONLIST , 3 , 48 ) ; 
                                                    __context__.SourceCodeLine = 663;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLUMEFB.Value < 65535 ) ))  )
                                                        {
                                                        __context__.SourceCodeLine = 663;
                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 16 )) ; 
                                                        }
                                                    
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 665;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 3 ) ) == 50) ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 667;
                                                        SetByte ( ACTIONLIST , 3 , 48 ) ; 
                                                        __context__.SourceCodeLine = 668;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLUMEFB.Value > 0 ) ))  )
                                                            {
                                                            __context__.SourceCodeLine = 668;
                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 17 )) ; 
                                                            }
                                                        
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 670;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 3 ) ) == 51) ))  ) 
                                                            { 
                                                            __context__.SourceCodeLine = 672;
                                                            SetByte ( ACTIONLIST , 3 , 48 ) ; 
                                                            __context__.SourceCodeLine = 673;
                                                            // Zone 1 uses 331 per step and other zones 662.
                                                            // Examples: SETVOLUME 33100 sends 101 in zone 1, and
                                                            // 65535 sends 99 in zones 2 and 3.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ZONE.Value == 1) ))  ) 
                                                                { 
                                                                __context__.SourceCodeLine = 675;
                                                                SENDCMD (  __context__ , (ushort)( 13 ), (ushort)( 1 ), (ushort)( ( SETVOLUME  .UshortValue / 331 + 1 ) ), (ushort)( 0 )) ; 
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 679;
                                                                SENDCMD (  __context__ , (ushort)( 13 ), (ushort)( 1 ), (ushort)( ( SETVOLUME  .UshortValue / 662 + 1 ) ), (ushort)( 0 )) ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 682;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 3 ) ) == 54) ))  ) 
                                                                { 
                                                                __context__.SourceCodeLine = 684;
                                                                SetByte ( ACTIONLIST , 3 , 52 ) ; 
                                                                __context__.SourceCodeLine = 685;
                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 10 )) ; 
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 687;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 3 ) ) == 52) ))  ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 689;
                                                                    SetByte ( ACTIONLIST , 3 , 48 ) ; 
                                                                    __context__.SourceCodeLine = 690;
                                                                    SENDCMD (  __context__ , (ushort)( 15 ), (ushort)( 1 ), (ushort)( 1 ), (ushort)( 0 )) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 692;
                                                                    // Any navigation digit pending in slot 6 is replaced
                                                                    // by this '1', which is sent on a later pass as
                                                                    // 17/86, the same frame NAVUP_PRESETUP queues. A
                                                                    // decode mode change thus takes two passes.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 3 ) ) == 53) ))  ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 694;
                                                                        SetByte ( ACTIONLIST , 3 , 48 ) ; 
                                                                        __context__.SourceCodeLine = 695;
                                                                        SetByte ( ACTIONLIST , 6 , 49 ) ; 
                                                                        __context__.SourceCodeLine = 696;
                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 32 )) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 698;
                                                                        // Source step, reached only when none of the
                                                                        // branches above matched. Slot 4 is served before
                                                                        // slot 5, and with both at '0' the chain goes on to
                                                                        // slot 6 and then slot 7.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Byte( ACTIONLIST , (int)( 4 ) ) != 48 ) ) || Functions.TestForTrue ( Functions.BoolToInt( Byte( ACTIONLIST , (int)( 5 ) ) != 48 ) ) ) ))  ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 700;
                                                                            __context__.SourceCodeLine = 701;
                                                                            // Receiver not reported on, so the source waits.
                                                                            // Slot 1 '0' becomes '3', so the next pass powers on
                                                                            // first. A '5' left by the last power reply makes
                                                                            // the loop wait 1.5 s and reset it to '0', which
                                                                            // lets the next pass try again.
                                                                            if ( Functions.TestForTrue  ( ( Functions.Not( POWERONFB.Value ))  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 703;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 48) ))  ) 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 703;
                                                                                    SetByte ( ACTIONLIST , 1 , 51 ) ; 
                                                                                    }
                                                                                
                                                                                __context__.SourceCodeLine = 704;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 53) ))  ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 706;
                                                                                    // This pause holds the whole loop, so nothing else
                                                                                    // is sent for those 1.5 s.
                                                                                    Functions.Delay (  (int) ( 150 ) ) ; 
                                                                                    __context__.SourceCodeLine = 707;
                                                                                    SetByte ( ACTIONLIST , 1 , 48 ) ; 
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 710;
                                                                                // Power is on: one source frame per pass, slot 4
                                                                                // first. Slot 4 digits '1' to '9' match CD to PHONO
                                                                                // in the order the input handler assigns them, and
                                                                                // the slot is set back to '0' once the frame is out.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 4 ) ) != 48) ))  ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 712;
                                                                                    int __SPLS_TMPVAR__SWTCH_5__ = ((int)Byte( ACTIONLIST , (int)( 4 ) ));
                                                                                    
                                                                                        { 
                                                                                        if ( __SPLS_TMPVAR__SWTCH_5__ == ( 49 ) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 714;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 7 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 50 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 715;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 4 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 51 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 716;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 2 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 52 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 717;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 0 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 53 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 718;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 34 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 54 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 719;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 6 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 55 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 720;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 5 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 56 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 721;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 8 )) ; 
                                                                                            }
                                                                                        
                                                                                        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 57 ) ) 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 722;
                                                                                            SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 1 )) ; 
                                                                                            }
                                                                                        
                                                                                        } 
                                                                                    
                                                                                    __context__.SourceCodeLine = 724;
                                                                                    SetByte ( ACTIONLIST , 4 , 48 ) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 726;
                                                                                    // Slot 5: '1' to '6' are FM, AM, DAB, MCH, NET and
                                                                                    // IPOD as the input handler assigns them. '7' is a
                                                                                    // preset recall using RECALLPRESET, and '8' a preset
                                                                                    // store that SENDCMD follows with a second frame.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 5 ) ) != 48) ))  ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 728;
                                                                                        int __SPLS_TMPVAR__SWTCH_6__ = ((int)Byte( ACTIONLIST , (int)( 5 ) ));
                                                                                        
                                                                                            { 
                                                                                            if ( __SPLS_TMPVAR__SWTCH_6__ == ( 49 ) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 730;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 52 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 50 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 731;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 53 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 51 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 732;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 126 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 52 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 733;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 9 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 53 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 734;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 11 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 54 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 735;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 18 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 55 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 736;
                                                                                                SENDCMD (  __context__ , (ushort)( 21 ), (ushort)( 1 ), (ushort)( RECALLPRESET  .UshortValue ), (ushort)( 0 )) ; 
                                                                                                }
                                                                                            
                                                                                            else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 56 ) ) 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 737;
                                                                                                SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 28 )) ; 
                                                                                                }
                                                                                            
                                                                                            } 
                                                                                        
                                                                                        __context__.SourceCodeLine = 739;
                                                                                        SetByte ( ACTIONLIST , 5 , 48 ) ; 
                                                                                        } 
                                                                                    
                                                                                    }
                                                                                
                                                                                __context__.SourceCodeLine = 741;
                                                                                // After a source frame with power on, the loop waits
                                                                                // 0.5 s and, if slot 1 is free, queues '6' so the
                                                                                // next pass asks which source the receiver now
                                                                                // reports.
                                                                                if ( Functions.TestForTrue  ( ( POWERONFB.Value)  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 743;
                                                                                    // Like the 1.5 s pause above, this holds the whole
                                                                                    // loop.
                                                                                    Functions.Delay (  (int) ( 50 ) ) ; 
                                                                                    __context__.SourceCodeLine = 744;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 1 ) ) == 48) ))  )
                                                                                        {
                                                                                        __context__.SourceCodeLine = 744;
                                                                                        SetByte ( ACTIONLIST , 1 , 54 ) ; 
                                                                                        }
                                                                                    
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 747;
                                                                            // Slot 6, served only when both source slots are
                                                                            // '0': digits '1' to '7' come from the navigation
                                                                            // handler and '8' from RESOLUTIONNEXTZ1. Each is
                                                                            // sent as one frame before the slot returns to '0'.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 6 ) ) != 48) ))  ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 749;
                                                                                int __SPLS_TMPVAR__SWTCH_7__ = ((int)Byte( ACTIONLIST , (int)( 6 ) ));
                                                                                
                                                                                    { 
                                                                                    if ( __SPLS_TMPVAR__SWTCH_7__ == ( 49 ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 751;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 86 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 50 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 752;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 85 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 51 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 753;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 78 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 52 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 754;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 77 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 53 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 755;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 87 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 54 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 756;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 38 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 55 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 757;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 17 ), (ushort)( 37 )) ; 
                                                                                        }
                                                                                    
                                                                                    else if ( __SPLS_TMPVAR__SWTCH_7__ == ( 56 ) ) 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 758;
                                                                                        SENDCMD (  __context__ , (ushort)( 8 ), (ushort)( 2 ), (ushort)( 16 ), (ushort)( 47 )) ; 
                                                                                        }
                                                                                    
                                                                                    } 
                                                                                
                                                                                __context__.SourceCodeLine = 761;
                                                                                SetByte ( ACTIONLIST , 6 , 48 ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 764;
                                                                                // Slot 7 poll cycle, one query per pass: steps '1'
                                                                                // to '9' send commands 16, 17, 19, 18, 25, 24, 26,
                                                                                // 22 and 28 in turn. The cycle advances only on
                                                                                // passes where every branch above found nothing, so
                                                                                // user requests push it back.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 49) ))  ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 766;
                                                                                    SetByte ( ACTIONLIST , 7 , 50 ) ; 
                                                                                    __context__.SourceCodeLine = 767;
                                                                                    // First zone 1 step; the replies to commands 16 and
                                                                                    // 17 set the two decode mode texts.
                                                                                    SENDCMD (  __context__ , (ushort)( 16 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 769;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 50) ))  ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 771;
                                                                                        SetByte ( ACTIONLIST , 7 , 51 ) ; 
                                                                                        __context__.SourceCodeLine = 772;
                                                                                        SENDCMD (  __context__ , (ushort)( 17 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 774;
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 51) ))  ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 776;
                                                                                            if ( Functions.TestForTrue  ( ( ENABLETUNERUPDATES.Value)  )  )
                                                                                                {
                                                                                                __context__.SourceCodeLine = 776;
                                                                                                SetByte ( ACTIONLIST , 7 , 52 ) ; 
                                                                                                }
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 777;
                                                                                                SetByte ( ACTIONLIST , 7 , 48 ) ; 
                                                                                                }
                                                                                            
                                                                                            __context__.SourceCodeLine = 778;
                                                                                            // Command 19, whose reply sets OUTPUTRESOLUTIONFB.
                                                                                            // The next step depends on ENABLETUNERUPDATES as
                                                                                            // read at this moment.
                                                                                            SENDCMD (  __context__ , (ushort)( 19 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 780;
                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 52) ))  ) 
                                                                                                { 
                                                                                                // Steps 4 to 6 send commands 18, 25 and 24, whose
                                                                                                // replies fill RDSTEXT$, RDS_DABTYPE$ and
                                                                                                // DABSTATION$.
                                                                                                __context__.SourceCodeLine = 782;
                                                                                                SetByte ( ACTIONLIST , 7 , 53 ) ; 
                                                                                                __context__.SourceCodeLine = 783;
                                                                                                SENDCMD (  __context__ , (ushort)( 18 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 785;
                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 53) ))  ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 787;
                                                                                                    SetByte ( ACTIONLIST , 7 , 54 ) ; 
                                                                                                    __context__.SourceCodeLine = 788;
                                                                                                    SENDCMD (  __context__ , (ushort)( 25 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                                    } 
                                                                                                
                                                                                                else 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 790;
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 54) ))  ) 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 792;
                                                                                                        SetByte ( ACTIONLIST , 7 , 55 ) ; 
                                                                                                        __context__.SourceCodeLine = 793;
                                                                                                        SENDCMD (  __context__ , (ushort)( 24 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                                        } 
                                                                                                    
                                                                                                    else 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 795;
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 55) ))  ) 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 797;
                                                                                                            // The frequency query (step 8) runs only when
                                                                                                            // SOURCEFB is AM (10) or FM (11); other sources
                                                                                                            // go on to step 9.
                                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (SOURCEFB.Value == 10) ) || Functions.TestForTrue ( Functions.BoolToInt (SOURCEFB.Value == 11) ) ) ))  ) 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 797;
                                                                                                                SetByte ( ACTIONLIST , 7 , 56 ) ; 
                                                                                                                }
                                                                                                            
                                                                                                            else 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 798;
                                                                                                                SetByte ( ACTIONLIST , 7 , 57 ) ; 
                                                                                                                }
                                                                                                            
                                                                                                            __context__.SourceCodeLine = 799;
                                                                                                            // Command 26, whose reply fills RDS_DLS_INFO$.
                                                                                                            SENDCMD (  __context__ , (ushort)( 26 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                                            } 
                                                                                                        
                                                                                                        else 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 801;
                                                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 56) ))  ) 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 803;
                                                                                                                SetByte ( ACTIONLIST , 7 , 57 ) ; 
                                                                                                                __context__.SourceCodeLine = 804;
                                                                                                                // Command 22, whose reply fills TUNERFREQFB$ in the
                                                                                                                // format SOURCEFB chooses.
                                                                                                                SENDCMD (  __context__ , (ushort)( 22 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                                                } 
                                                                                                            
                                                                                                            else 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 806;
                                                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 57) ))  ) 
                                                                                                                    { 
                                                                                                                    __context__.SourceCodeLine = 808;
                                                                                                                    SetByte ( ACTIONLIST , 7 , 48 ) ; 
                                                                                                                    __context__.SourceCodeLine = 809;
                                                                                                                    // Command 28, whose reply fills NETSTATUS$. Slot 7
                                                                                                                    // is back at '0', so the loop can arm the next 2 s
                                                                                                                    // wait.
                                                                                                                    SENDCMD (  __context__ , (ushort)( 28 ), (ushort)( 1 ), (ushort)( 240 ), (ushort)( 0 )) ; 
                                                                                                                    __context__.SourceCodeLine = 810;
                                                                                                                    POLLWAIT = (ushort) ( 0 ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                }
                                                                                                            
                                                                                                            }
                                                                                                        
                                                                                                        }
                                                                                                    
                                                                                                    }
                                                                                                
                                                                                                }
                                                                                            
                                                                                            }
                                                                                        
                                                                                        }
                                                                                    
                                                                                    }
                                                                                
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 813;
                        // Worked values: 30 (0.3 s) normally; 50 with IDLE set; 20 once a volume
                        // button has been held 1.5 s, since the volume press loops keep clearing
                        // IDLE.
                        Functions.Delay (  (int) ( ( 30 + IDLE * 20 - 10 * Functions.BoolToInt ( Functions.TestForTrue ( VOLUMEDNHELD ) || Functions.TestForTrue ( VOLUMEUPHELD ) ) ) ) ) ; 
                        __context__.SourceCodeLine = 814;
                        if ( Functions.TestForTrue  ( ( RXFAIL)  ) ) 
                            {
                            __context__.SourceCodeLine = 814;
                            // Added after the normal pause, giving at least 5.3 s between passes
                            // while RXFAIL is set.
                            Functions.Delay (  (int) ( 500 ) ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 815;
                            // Polling runs only while the receiver reports on. Once a cycle has
                            // ended (slot 7 '0'), the 2 s timer starts the next one, and IDLE
                            // slows the loop meanwhile.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( POLLWAIT ) ) && Functions.TestForTrue ( POWERONFB.Value ) && Functions.TestForTrue ( Functions.BoolToInt (Byte( ACTIONLIST , (int)( 7 ) ) == 48) ) ) ))  ) 
                                { 
                                __context__.SourceCodeLine = 817;
                                IDLE = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 819;
                                POLLWAIT = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 820;
                                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 200 , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 827;
                                // Receiver not reported on: each such pass without RXFAIL asks for
                                // a power re-query 3 s later, so the status queries keep repeating
                                // while it is off.
                                if ( Functions.TestForTrue  ( ( Functions.Not( POWERONFB.Value ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 827;
                                    POWERWAIT (  __context__ , (ushort)( 6 )) ; 
                                    }
                                
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 605;
                        } 
                    
                    __context__.SourceCodeLine = 829;
                    // Cleared only when ENABLE goes low and the loop ends. Queued slots stay in
                    // ACTIONLIST for the next enable, which also sets slot 1 '9' again.
                    BUSY = (ushort) ( 0 ) ; 
                    } 
                
                
                }
                
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Fires 2 s after a poll cycle was scheduled. It clears POLLWAIT and starts slot 7 at '1' for
    /// zone 1, or at '4' for other zones. Those zones skip commands 16, 17 and 19 and always go on
    /// to the tuner and network queries.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
    {
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 822;
            POLLWAIT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 823;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ZONE.Value == 1) ))  ) 
                {
                __context__.SourceCodeLine = 823;
                SetByte ( ACTIONLIST , 7 , 49 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 824;
                SetByte ( ACTIONLIST , 7 , 52 ) ; 
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
    /// <summary>
    /// Shared push handler of the fifteen INPUT_* buttons. It queues a power-on when the receiver
    /// is not reported on and clears slots 4 and 5. It then writes one digit for the first input
    /// found high in declaration order: slot 4 '1' to '9' for CD to PHONO, slot 5 '1' to '6' for FM
    /// to IPOD. If two inputs are high, the earlier one wins.
    /// </summary>
    object INPUT_CD_OnPush_4 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 835;
            if ( Functions.TestForTrue  ( ( Functions.Not( POWERONFB.Value ))  ) ) 
                { 
                __context__.SourceCodeLine = 837;
                SetByte ( ACTIONLIST , 1 , 49 ) ; 
                } 
            
            __context__.SourceCodeLine = 839;
            // Both source slots are cleared first, so only the latest press stays queued.
            SetByte ( ACTIONLIST , 4 , 48 ) ; 
            __context__.SourceCodeLine = 840;
            SetByte ( ACTIONLIST , 5 , 48 ) ; 
            __context__.SourceCodeLine = 841;
            if ( Functions.TestForTrue  ( ( INPUT_CD.Value)  ) ) 
                {
                __context__.SourceCodeLine = 841;
                SetByte ( ACTIONLIST , 4 , 49 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 842;
                if ( Functions.TestForTrue  ( ( INPUT_DVD.Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 842;
                    SetByte ( ACTIONLIST , 4 , 50 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 843;
                    if ( Functions.TestForTrue  ( ( INPUT_AV.Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 843;
                        SetByte ( ACTIONLIST , 4 , 51 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 844;
                        if ( Functions.TestForTrue  ( ( INPUT_SAT.Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 844;
                            SetByte ( ACTIONLIST , 4 , 52 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 845;
                            if ( Functions.TestForTrue  ( ( INPUT_PVR.Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 845;
                                SetByte ( ACTIONLIST , 4 , 53 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 846;
                                if ( Functions.TestForTrue  ( ( INPUT_VCR.Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 846;
                                    SetByte ( ACTIONLIST , 4 , 54 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 847;
                                    // With AVR400 high, TAPE is passed over: the tests go on to
                                    // AUX and the rest, and if none of them is high nothing is
                                    // queued. PHONO below is treated the same way.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( INPUT_TAPE.Value ) && Functions.TestForTrue ( Functions.Not( AVR400.Value ) ) ) ))  ) 
                                        {
                                        __context__.SourceCodeLine = 847;
                                        SetByte ( ACTIONLIST , 4 , 55 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 848;
                                        if ( Functions.TestForTrue  ( ( INPUT_AUX.Value)  ) ) 
                                            {
                                            __context__.SourceCodeLine = 848;
                                            SetByte ( ACTIONLIST , 4 , 56 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 849;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( INPUT_PHONO.Value ) && Functions.TestForTrue ( Functions.Not( AVR400.Value ) ) ) ))  ) 
                                                {
                                                __context__.SourceCodeLine = 849;
                                                SetByte ( ACTIONLIST , 4 , 57 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 850;
                                                if ( Functions.TestForTrue  ( ( INPUT_FM.Value)  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 850;
                                                    SetByte ( ACTIONLIST , 5 , 49 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 851;
                                                    if ( Functions.TestForTrue  ( ( INPUT_AM.Value)  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 851;
                                                        SetByte ( ACTIONLIST , 5 , 50 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 852;
                                                        if ( Functions.TestForTrue  ( ( INPUT_DAB.Value)  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 852;
                                                            SetByte ( ACTIONLIST , 5 , 51 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 853;
                                                            if ( Functions.TestForTrue  ( ( INPUT_MCH.Value)  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 853;
                                                                SetByte ( ACTIONLIST , 5 , 52 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 854;
                                                                if ( Functions.TestForTrue  ( ( INPUT_NET.Value)  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 854;
                                                                    SetByte ( ACTIONLIST , 5 , 53 ) ; 
                                                                    }
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 855;
                                                                    if ( Functions.TestForTrue  ( ( INPUT_IPOD.Value)  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 855;
                                                                        SetByte ( ACTIONLIST , 5 , 54 ) ; 
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                } 
            
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Analog source selection. A nonzero value queues a power-on if the receiver is not reported on;
/// then 1 to 9 go into slot 4 and 10 to 15 into slot 5. Zero queues power off. Unlike the button
/// handler, it leaves the other source slot alone, so entries in slot 4 and slot 5 can both be
/// pending, with slot 4 sent first.
/// </summary>
object SOURCESELECT_OnChange_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 859;
        // Each input handler clears IDLE, bringing the command loop back to its 0.3 s pace.
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 860;
        if ( Functions.TestForTrue  ( ( SOURCESELECT  .UshortValue)  ) ) 
            { 
            __context__.SourceCodeLine = 862;
            if ( Functions.TestForTrue  ( ( Functions.Not( POWERONFB.Value ))  ) ) 
                { 
                __context__.SourceCodeLine = 864;
                SetByte ( ACTIONLIST , 1 , 49 ) ; 
                } 
            
            __context__.SourceCodeLine = 866;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCESELECT  .UshortValue < 10 ) ))  ) 
                {
                __context__.SourceCodeLine = 866;
                // Example: 4 writes 48 + 4 = 52, the digit '4', which the loop sends as 16/0.
                SetByte ( ACTIONLIST , 4 , (ushort)( 48 + SOURCESELECT  .UshortValue ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 867;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SOURCESELECT  .UshortValue < 16 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 867;
                    // Example: 12 writes 48 + 3 = 51, the digit '3' that INPUT_DAB stores; 15
                    // writes '6'.
                    SetByte ( ACTIONLIST , 5 , (ushort)( 48 + ( SOURCESELECT  .UshortValue - 9 ) ) ) ; 
                    }
                
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 869;
            SetByte ( ACTIONLIST , 1 , 50 ) ; 
            } 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Shared by POWERON and POWEROFF. Both levels are read, so with both high slot 1 ends at '2' and
/// the power-off is what gets sent.
/// </summary>
object POWERON_OnPush_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 873;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 874;
        if ( Functions.TestForTrue  ( ( POWERON.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 876;
            SetByte ( ACTIONLIST , 1 , 49 ) ; 
            } 
        
        __context__.SourceCodeLine = 878;
        if ( Functions.TestForTrue  ( ( POWEROFF.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 880;
            SetByte ( ACTIONLIST , 1 , 50 ) ; 
            } 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Queues slot 2 '1'. When both mute outputs are low, no mute reply has been decoded, so slot 1 '9'
/// also re-runs the status queries, which include the mute query.
/// </summary>
object MUTEON_OnPush_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 886;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 887;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( MUTEONFB.Value ) ) && Functions.TestForTrue ( Functions.Not( MUTEOFFFB.Value ) ) ) ))  ) 
            {
            __context__.SourceCodeLine = 887;
            SetByte ( ACTIONLIST , 1 , 57 ) ; 
            }
        
        __context__.SourceCodeLine = 888;
        SetByte ( ACTIONLIST , 2 , 49 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// As MUTEON_OnPush_7, but queues slot 2 '2'.
/// </summary>
object MUTEOFF_OnPush_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 892;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 893;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( MUTEONFB.Value ) ) && Functions.TestForTrue ( Functions.Not( MUTEOFFFB.Value ) ) ) ))  ) 
            {
            __context__.SourceCodeLine = 893;
            SetByte ( ACTIONLIST , 1 , 57 ) ; 
            }
        
        __context__.SourceCodeLine = 894;
        SetByte ( ACTIONLIST , 2 , 50 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Toggles from MUTEONFB: low, including the unknown state, queues '1'; high queues '2'.
/// </summary>
object MUTEONOFF_OnPush_9 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 898;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 899;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( MUTEONFB.Value ) ) && Functions.TestForTrue ( Functions.Not( MUTEOFFFB.Value ) ) ) ))  ) 
            {
            __context__.SourceCodeLine = 899;
            SetByte ( ACTIONLIST , 1 , 57 ) ; 
            }
        
        __context__.SourceCodeLine = 900;
        if ( Functions.TestForTrue  ( ( Functions.Not( MUTEONFB.Value ))  ) ) 
            {
            __context__.SourceCodeLine = 900;
            SetByte ( ACTIONLIST , 2 , 49 ) ; 
            }
        
        __context__.SourceCodeLine = 901;
        if ( Functions.TestForTrue  ( ( MUTEONFB.Value)  ) ) 
            {
            __context__.SourceCodeLine = 901;
            SetByte ( ACTIONLIST , 2 , 50 ) ; 
            }
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Repeats a volume-up request while the input stays high. Slot 3 '1' is rewritten every 0.4 s,
/// then every 0.2 s once the 1.5 s VOLUPWAIT has set VOLUMEUPHELD. Rewriting a digit the loop has
/// not yet sent adds no step, so steps follow the command loop's pace rather than this rate.
/// </summary>
object VOLUMEUP_OnPush_10 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 905;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 906;
        CreateWait ( "VOLUPWAIT" , 150 , VOLUPWAIT_Callback ) ;
        __context__.SourceCodeLine = 910;
        while ( Functions.TestForTrue  ( ( VOLUMEUP.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 912;
            SetByte ( ACTIONLIST , 3 , 49 ) ; 
            __context__.SourceCodeLine = 913;
            // 20 + 20 * Not(VOLUMEUPHELD): 40 (0.4 s) before the hold wait fires, and 20 (0.2 s)
            // after it.
            Functions.Delay ( (int)( ( 20 + Functions.Not( VOLUMEUPHELD ) * 20 ) ) ) ; 
            __context__.SourceCodeLine = 914;
            IDLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 910;
            } 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

    
/// <summary>
/// Fires 1.5 s into a hold unless the release handler cancels it first. It only marks the hold; the
/// press loop picks up the faster rate on its next pause.
/// </summary>
public void VOLUPWAIT_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 908;
        VOLUMEUPHELD = (ushort) ( 1 ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Cancels the pending hold wait and clears VOLUMEUPHELD, so the next press starts at the slower
/// rate. The press loop ends on its own once it sees VOLUMEUP low.
/// </summary>
object VOLUMEUP_OnRelease_11 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 919;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 920;
        CancelWait ( "VOLUPWAIT" ) ;
        __context__.SourceCodeLine = 921;
        VOLUMEUPHELD = (ushort) ( 0 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Mirror of VOLUMEUP_OnPush_10 for volume down, using slot 3 '2', VOLDNWAIT and VOLUMEDNHELD, with
/// the same 0.4 s and 0.2 s repeat rates.
/// </summary>
object VOLUMEDOWN_OnPush_12 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 925;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 926;
        CreateWait ( "VOLDNWAIT" , 150 , VOLDNWAIT_Callback ) ;
        __context__.SourceCodeLine = 930;
        while ( Functions.TestForTrue  ( ( VOLUMEDOWN.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 932;
            SetByte ( ACTIONLIST , 3 , 50 ) ; 
            __context__.SourceCodeLine = 933;
            Functions.Delay ( (int)( ( 20 + Functions.Not( VOLUMEDNHELD ) * 20 ) ) ) ; 
            __context__.SourceCodeLine = 934;
            IDLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 930;
            } 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

    
/// <summary>
/// Marks the volume-down hold 1.5 s into it, unless VOLUMEDOWN_OnRelease_13 cancels it first.
/// </summary>
public void VOLDNWAIT_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 928;
        VOLUMEDNHELD = (ushort) ( 1 ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Cancels VOLDNWAIT and clears VOLUMEDNHELD, as the volume-up release does.
/// </summary>
object VOLUMEDOWN_OnRelease_13 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 939;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 940;
        CancelWait ( "VOLDNWAIT" ) ;
        __context__.SourceCodeLine = 941;
        VOLUMEDNHELD = (ushort) ( 0 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Queues an absolute level in slot 3 '3', but only while neither volume button is high; a change
/// during a ramp is dropped. SETVOLUME is read when the loop sends, so several quick changes before
/// then yield one frame with the latest value.
/// </summary>
object SETVOLUME_OnChange_14 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 945;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 946;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Not( VOLUMEDOWN.Value ) ) && Functions.TestForTrue ( Functions.Not( VOLUMEUP.Value ) ) ) ))  ) 
            { 
            __context__.SourceCodeLine = 948;
            SetByte ( ACTIONLIST , 3 , 51 ) ; 
            } 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Only the zone 1 instance acts. It stores slot 3 '6', a digit of its own: the loop sends RC5
/// 16/10 and then the direct query (slot 3 '4').
/// </summary>
object DIRECTONOFFZ1_OnPush_15 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 953;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 954;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONE.Value == 1 ) ))  ) 
            {
            __context__.SourceCodeLine = 954;
            SetByte ( ACTIONLIST , 3 , 54 ) ; 
            }
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Queues slot 3 '5'; the loop turns it into 16/32 and, on a later pass, the slot 6 '1' frame.
/// </summary>
object DECODEMODENEXT_OnPush_16 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 958;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 959;
        SetByte ( ACTIONLIST , 3 , 53 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Shared push handler of the seven navigation inputs. It writes slot 6 for the first input found
/// high: up '1', down '2', left '3', right '4', OK '5', page up '6', page down '7'. Only left and
/// right keep the handler in the loop below while held. Other keys skip the loop, so their wait is
/// cancelled at once and they never repeat.
/// </summary>
object NAVUP_PRESETUP_OnPush_17 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 964;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 965;
        if ( Functions.TestForTrue  ( ( NAVUP_PRESETUP.Value)  ) ) 
            {
            __context__.SourceCodeLine = 965;
            SetByte ( ACTIONLIST , 6 , 49 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 966;
            if ( Functions.TestForTrue  ( ( NAVDN_PRESETDN.Value)  ) ) 
                {
                __context__.SourceCodeLine = 966;
                SetByte ( ACTIONLIST , 6 , 50 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 967;
                if ( Functions.TestForTrue  ( ( NAVLEFT_TUNEDN.Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 967;
                    SetByte ( ACTIONLIST , 6 , 51 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 968;
                    if ( Functions.TestForTrue  ( ( NAVRIGHT_TUNEUP.Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 968;
                        SetByte ( ACTIONLIST , 6 , 52 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 969;
                        if ( Functions.TestForTrue  ( ( NAVIGATE_OK.Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 969;
                            SetByte ( ACTIONLIST , 6 , 53 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 970;
                            if ( Functions.TestForTrue  ( ( NAVPAGEUP.Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 970;
                                SetByte ( ACTIONLIST , 6 , 54 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 971;
                                if ( Functions.TestForTrue  ( ( NAVPAGEDN.Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 971;
                                    SetByte ( ACTIONLIST , 6 , 55 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 972;
        CreateWait ( "NAVAUTOREPEAT" , 150 , NAVAUTOREPEAT_Callback ) ;
        __context__.SourceCodeLine = 976;
        // Before NAVHOLD is set, the loop only checks every 0.2 s and queues nothing, so a press
        // shorter than 1.5 s sends one frame.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( NAVLEFT_TUNEDN.Value ) || Functions.TestForTrue ( NAVRIGHT_TUNEUP.Value ) ) ))  ) 
            { 
            __context__.SourceCodeLine = 978;
            if ( Functions.TestForTrue  ( ( NAVHOLD)  ) ) 
                { 
                __context__.SourceCodeLine = 980;
                if ( Functions.TestForTrue  ( ( NAVLEFT_TUNEDN.Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 980;
                    // Rewriting the digit while the previous one is unsent merges the two, so a
                    // held key sends at most one frame per loop pass.
                    SetByte ( ACTIONLIST , 6 , 51 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 981;
                    if ( Functions.TestForTrue  ( ( NAVRIGHT_TUNEUP.Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 981;
                        SetByte ( ACTIONLIST , 6 , 52 ) ; 
                        }
                    
                    }
                
                } 
            
            __context__.SourceCodeLine = 983;
            Functions.Delay ( (int)( 20 ) ) ; 
            __context__.SourceCodeLine = 976;
            } 
        
        __context__.SourceCodeLine = 985;
        // On release the hold ends: the next press waits 1.5 s again before it repeats.
        CancelWait ( "NAVAUTOREPEAT" ) ;
        NAVHOLD = (ushort) ( 0 ) ; 
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

    
/// <summary>
/// Sets NAVHOLD 1.5 s after a navigation push, which happens only if left or right is still held by
/// then.
/// </summary>
public void NAVAUTOREPEAT_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 974;
        NAVHOLD = (ushort) ( 1 ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Zone 1 only: queues slot 6 '8', sent as 16/47. Other zones ignore the press apart from clearing
/// IDLE.
/// </summary>
object RESOLUTIONNEXTZ1_OnPush_18 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 988;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 989;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ZONE.Value == 1 ) ))  ) 
            {
            __context__.SourceCodeLine = 989;
            SetByte ( ACTIONLIST , 6 , 56 ) ; 
            }
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Any change, including to 0, clears slot 4 and queues a recall as slot 5 '7', replacing a queued
/// source in either slot.
/// </summary>
object RECALLPRESET_OnChange_19 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 993;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 994;
        SetByte ( ACTIONLIST , 4 , 48 ) ; 
        __context__.SourceCodeLine = 995;
        SetByte ( ACTIONLIST , 5 , 55 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Same pattern as the recall handler, queuing slot 5 '8' for a store.
/// </summary>
object STOREPRESET_OnChange_20 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 999;
        IDLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1000;
        SetByte ( ACTIONLIST , 4 , 48 ) ; 
        __context__.SourceCodeLine = 1001;
        SetByte ( ACTIONLIST , 5 , 56 ) ; 
        
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Gives ACTIONLIST its seven slots, each '0', before start-up completes. From then on the handlers
/// and the loop only overwrite characters 1 to 7 with SetByte.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 1006;
        ACTIONLIST  .UpdateValue ( "0000000"  ) ; 
        __context__.SourceCodeLine = 1007;
        WaitForInitializationComplete ( ) ;
        
        
    }
    
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Creates every signal object, registers it under its index constant, binds the wait callbacks and
/// attaches the event handlers. Several inputs share a handler: the fifteen INPUT_* pushes, POWERON
/// and POWEROFF, and the seven navigation pushes. Only the volume buttons also have release
/// handlers.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    // Capacities: 255 bytes for a decoded reply, and 10 for the seven-digit ACTIONLIST and for
    // each relayed frame.
    THISCOMMAND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    ACTIONLIST  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
    ZONE2COMMAND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
    ZONE3COMMAND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
    
    ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE__DigitalInput__, ENABLE );
    
    AVR400 = new Crestron.Logos.SplusObjects.DigitalInput( AVR400__DigitalInput__, this );
    m_DigitalInputList.Add( AVR400__DigitalInput__, AVR400 );
    
    POWERON = new Crestron.Logos.SplusObjects.DigitalInput( POWERON__DigitalInput__, this );
    m_DigitalInputList.Add( POWERON__DigitalInput__, POWERON );
    
    POWEROFF = new Crestron.Logos.SplusObjects.DigitalInput( POWEROFF__DigitalInput__, this );
    m_DigitalInputList.Add( POWEROFF__DigitalInput__, POWEROFF );
    
    INPUT_CD = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_CD__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_CD__DigitalInput__, INPUT_CD );
    
    INPUT_DVD = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_DVD__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_DVD__DigitalInput__, INPUT_DVD );
    
    INPUT_AV = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_AV__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_AV__DigitalInput__, INPUT_AV );
    
    INPUT_SAT = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_SAT__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_SAT__DigitalInput__, INPUT_SAT );
    
    INPUT_PVR = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_PVR__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_PVR__DigitalInput__, INPUT_PVR );
    
    INPUT_VCR = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_VCR__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_VCR__DigitalInput__, INPUT_VCR );
    
    INPUT_TAPE = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_TAPE__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_TAPE__DigitalInput__, INPUT_TAPE );
    
    INPUT_AUX = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_AUX__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_AUX__DigitalInput__, INPUT_AUX );
    
    INPUT_PHONO = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_PHONO__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_PHONO__DigitalInput__, INPUT_PHONO );
    
    INPUT_FM = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_FM__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_FM__DigitalInput__, INPUT_FM );
    
    INPUT_AM = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_AM__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_AM__DigitalInput__, INPUT_AM );
    
    INPUT_DAB = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_DAB__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_DAB__DigitalInput__, INPUT_DAB );
    
    INPUT_MCH = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_MCH__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_MCH__DigitalInput__, INPUT_MCH );
    
    INPUT_NET = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_NET__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_NET__DigitalInput__, INPUT_NET );
    
    INPUT_IPOD = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_IPOD__DigitalInput__, this );
    m_DigitalInputList.Add( INPUT_IPOD__DigitalInput__, INPUT_IPOD );
    
    MUTEON = new Crestron.Logos.SplusObjects.DigitalInput( MUTEON__DigitalInput__, this );
    m_DigitalInputList.Add( MUTEON__DigitalInput__, MUTEON );
    
    MUTEOFF = new Crestron.Logos.SplusObjects.DigitalInput( MUTEOFF__DigitalInput__, this );
    m_DigitalInputList.Add( MUTEOFF__DigitalInput__, MUTEOFF );
    
    MUTEONOFF = new Crestron.Logos.SplusObjects.DigitalInput( MUTEONOFF__DigitalInput__, this );
    m_DigitalInputList.Add( MUTEONOFF__DigitalInput__, MUTEONOFF );
    
    DIRECTONOFFZ1 = new Crestron.Logos.SplusObjects.DigitalInput( DIRECTONOFFZ1__DigitalInput__, this );
    m_DigitalInputList.Add( DIRECTONOFFZ1__DigitalInput__, DIRECTONOFFZ1 );
    
    NAVUP_PRESETUP = new Crestron.Logos.SplusObjects.DigitalInput( NAVUP_PRESETUP__DigitalInput__, this );
    m_DigitalInputList.Add( NAVUP_PRESETUP__DigitalInput__, NAVUP_PRESETUP );
    
    NAVDN_PRESETDN = new Crestron.Logos.SplusObjects.DigitalInput( NAVDN_PRESETDN__DigitalInput__, this );
    m_DigitalInputList.Add( NAVDN_PRESETDN__DigitalInput__, NAVDN_PRESETDN );
    
    NAVLEFT_TUNEDN = new Crestron.Logos.SplusObjects.DigitalInput( NAVLEFT_TUNEDN__DigitalInput__, this );
    m_DigitalInputList.Add( NAVLEFT_TUNEDN__DigitalInput__, NAVLEFT_TUNEDN );
    
    NAVRIGHT_TUNEUP = new Crestron.Logos.SplusObjects.DigitalInput( NAVRIGHT_TUNEUP__DigitalInput__, this );
    m_DigitalInputList.Add( NAVRIGHT_TUNEUP__DigitalInput__, NAVRIGHT_TUNEUP );
    
    NAVIGATE_OK = new Crestron.Logos.SplusObjects.DigitalInput( NAVIGATE_OK__DigitalInput__, this );
    m_DigitalInputList.Add( NAVIGATE_OK__DigitalInput__, NAVIGATE_OK );
    
    NAVPAGEUP = new Crestron.Logos.SplusObjects.DigitalInput( NAVPAGEUP__DigitalInput__, this );
    m_DigitalInputList.Add( NAVPAGEUP__DigitalInput__, NAVPAGEUP );
    
    NAVPAGEDN = new Crestron.Logos.SplusObjects.DigitalInput( NAVPAGEDN__DigitalInput__, this );
    m_DigitalInputList.Add( NAVPAGEDN__DigitalInput__, NAVPAGEDN );
    
    ENABLETUNERUPDATES = new Crestron.Logos.SplusObjects.DigitalInput( ENABLETUNERUPDATES__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLETUNERUPDATES__DigitalInput__, ENABLETUNERUPDATES );
    
    DECODEMODENEXT = new Crestron.Logos.SplusObjects.DigitalInput( DECODEMODENEXT__DigitalInput__, this );
    m_DigitalInputList.Add( DECODEMODENEXT__DigitalInput__, DECODEMODENEXT );
    
    RESOLUTIONNEXTZ1 = new Crestron.Logos.SplusObjects.DigitalInput( RESOLUTIONNEXTZ1__DigitalInput__, this );
    m_DigitalInputList.Add( RESOLUTIONNEXTZ1__DigitalInput__, RESOLUTIONNEXTZ1 );
    
    VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEUP__DigitalInput__, this );
    m_DigitalInputList.Add( VOLUMEUP__DigitalInput__, VOLUMEUP );
    
    VOLUMEDOWN = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEDOWN__DigitalInput__, this );
    m_DigitalInputList.Add( VOLUMEDOWN__DigitalInput__, VOLUMEDOWN );
    
    POWERONFB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERONFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERONFB__DigitalOutput__, POWERONFB );
    
    POWEROFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( POWEROFFFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWEROFFFB__DigitalOutput__, POWEROFFFB );
    
    INPUT_CD_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_CD_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_CD_FB__DigitalOutput__, INPUT_CD_FB );
    
    INPUT_DVD_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_DVD_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_DVD_FB__DigitalOutput__, INPUT_DVD_FB );
    
    INPUT_AV_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_AV_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_AV_FB__DigitalOutput__, INPUT_AV_FB );
    
    INPUT_SAT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_SAT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_SAT_FB__DigitalOutput__, INPUT_SAT_FB );
    
    INPUT_PVR_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_PVR_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_PVR_FB__DigitalOutput__, INPUT_PVR_FB );
    
    INPUT_VCR_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_VCR_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_VCR_FB__DigitalOutput__, INPUT_VCR_FB );
    
    INPUT_TAPE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_TAPE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_TAPE_FB__DigitalOutput__, INPUT_TAPE_FB );
    
    INPUT_AUX_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_AUX_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_AUX_FB__DigitalOutput__, INPUT_AUX_FB );
    
    INPUT_PHONO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_PHONO_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_PHONO_FB__DigitalOutput__, INPUT_PHONO_FB );
    
    INPUT_FM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_FM_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_FM_FB__DigitalOutput__, INPUT_FM_FB );
    
    INPUT_AM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_AM_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_AM_FB__DigitalOutput__, INPUT_AM_FB );
    
    INPUT_DAB_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_DAB_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_DAB_FB__DigitalOutput__, INPUT_DAB_FB );
    
    INPUT_MCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_MCH_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_MCH_FB__DigitalOutput__, INPUT_MCH_FB );
    
    INPUT_NET_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_NET_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_NET_FB__DigitalOutput__, INPUT_NET_FB );
    
    INPUT_IPOD_FB = new Crestron.Logos.SplusObjects.DigitalOutput( INPUT_IPOD_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INPUT_IPOD_FB__DigitalOutput__, INPUT_IPOD_FB );
    
    MUTEONFB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEONFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MUTEONFB__DigitalOutput__, MUTEONFB );
    
    MUTEOFFFB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTEOFFFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MUTEOFFFB__DigitalOutput__, MUTEOFFFB );
    
    DIRECTFB = new Crestron.Logos.SplusObjects.DigitalOutput( DIRECTFB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DIRECTFB__DigitalOutput__, DIRECTFB );
    
    SETVOLUME = new Crestron.Logos.SplusObjects.AnalogInput( SETVOLUME__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SETVOLUME__AnalogSerialInput__, SETVOLUME );
    
    RECALLPRESET = new Crestron.Logos.SplusObjects.AnalogInput( RECALLPRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( RECALLPRESET__AnalogSerialInput__, RECALLPRESET );
    
    STOREPRESET = new Crestron.Logos.SplusObjects.AnalogInput( STOREPRESET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( STOREPRESET__AnalogSerialInput__, STOREPRESET );
    
    SOURCESELECT = new Crestron.Logos.SplusObjects.AnalogInput( SOURCESELECT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SOURCESELECT__AnalogSerialInput__, SOURCESELECT );
    
    OUTPUTRESOLUTIONFB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUTRESOLUTIONFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( OUTPUTRESOLUTIONFB__AnalogSerialOutput__, OUTPUTRESOLUTIONFB );
    
    VOLUMEFB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUMEFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VOLUMEFB__AnalogSerialOutput__, VOLUMEFB );
    
    TUNERPRESETFB = new Crestron.Logos.SplusObjects.AnalogOutput( TUNERPRESETFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TUNERPRESETFB__AnalogSerialOutput__, TUNERPRESETFB );
    
    SOURCEFB = new Crestron.Logos.SplusObjects.AnalogOutput( SOURCEFB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SOURCEFB__AnalogSerialOutput__, SOURCEFB );
    
    TUNERFREQFB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TUNERFREQFB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TUNERFREQFB__DOLLAR____AnalogSerialOutput__, TUNERFREQFB__DOLLAR__ );
    
    RDSTEXT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( RDSTEXT__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( RDSTEXT__DOLLAR____AnalogSerialOutput__, RDSTEXT__DOLLAR__ );
    
    RDS_DABTYPE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( RDS_DABTYPE__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( RDS_DABTYPE__DOLLAR____AnalogSerialOutput__, RDS_DABTYPE__DOLLAR__ );
    
    RDS_DLS_INFO__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( RDS_DLS_INFO__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( RDS_DLS_INFO__DOLLAR____AnalogSerialOutput__, RDS_DLS_INFO__DOLLAR__ );
    
    DABSTATION__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DABSTATION__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DABSTATION__DOLLAR____AnalogSerialOutput__, DABSTATION__DOLLAR__ );
    
    NETSTATUS__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NETSTATUS__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( NETSTATUS__DOLLAR____AnalogSerialOutput__, NETSTATUS__DOLLAR__ );
    
    DECODEMODE2CH__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DECODEMODE2CH__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DECODEMODE2CH__DOLLAR____AnalogSerialOutput__, DECODEMODE2CH__DOLLAR__ );
    
    DECODEMODEMCH__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DECODEMODEMCH__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DECODEMODEMCH__DOLLAR____AnalogSerialOutput__, DECODEMODEMCH__DOLLAR__ );
    
    VOLUME__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VOLUME__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( VOLUME__DOLLAR____AnalogSerialOutput__, VOLUME__DOLLAR__ );
    
    ZONE2RX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ZONE2RX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ZONE2RX__DOLLAR____AnalogSerialOutput__, ZONE2RX__DOLLAR__ );
    
    ZONE3RX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ZONE3RX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ZONE3RX__DOLLAR____AnalogSerialOutput__, ZONE3RX__DOLLAR__ );
    
    TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TX__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__DOLLAR____AnalogSerialOutput__, TX__DOLLAR__ );
    
    // The relay inputs hold up to 400 bytes each, and RX$ up to 2500.
    ZONE2TX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( ZONE2TX__DOLLAR____AnalogSerialInput__, 400, this );
    m_StringInputList.Add( ZONE2TX__DOLLAR____AnalogSerialInput__, ZONE2TX__DOLLAR__ );
    
    ZONE3TX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( ZONE3TX__DOLLAR____AnalogSerialInput__, 400, this );
    m_StringInputList.Add( ZONE3TX__DOLLAR____AnalogSerialInput__, ZONE3TX__DOLLAR__ );
    
    RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( RX__DOLLAR____AnalogSerialInput__, 2500, this );
    m_StringInputList.Add( RX__DOLLAR____AnalogSerialInput__, RX__DOLLAR__ );
    
    ZONE = new Crestron.Logos.SplusObjects.UShortParameter( ZONE__Parameter__, this );
    m_ParameterList.Add( ZONE__Parameter__, ZONE );
    
    ANYREPLY_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( ANYREPLY_CallbackFn );
    RXWAITING_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( RXWAITING_CallbackFn );
    WAITINGFORPOWER_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( WAITINGFORPOWER_CallbackFn );
    __SPLS_TMPVAR__WAITLABEL_0___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
    VOLUPWAIT_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( VOLUPWAIT_CallbackFn );
    VOLDNWAIT_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( VOLDNWAIT_CallbackFn );
    NAVAUTOREPEAT_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( NAVAUTOREPEAT_CallbackFn );
    
    ZONE2TX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZONE2TX__DOLLAR___OnChange_0, false ) ); 
    
    ZONE3TX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZONE3TX__DOLLAR___OnChange_1, false ) ); 
    
    RX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RX__DOLLAR___OnChange_2, false ) ); 
    
    ENABLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_OnPush_3, false ) ); 
    
    // The fifteen registrations from here on all point at INPUT_CD_OnPush_4, which reads every
    // input level itself.
    INPUT_CD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_DVD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_AV.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_SAT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_PVR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_VCR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_TAPE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_AUX.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_PHONO.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_FM.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_AM.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_DAB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_MCH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_NET.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    INPUT_IPOD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPUT_CD_OnPush_4, false ) ); 
    
    SOURCESELECT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SOURCESELECT_OnChange_5, false ) ); 
    
    POWERON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERON_OnPush_6, false ) ); 
    
    POWEROFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERON_OnPush_6, false ) ); 
    
    MUTEON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEON_OnPush_7, false ) ); 
    
    MUTEOFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEOFF_OnPush_8, false ) ); 
    
    MUTEONOFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MUTEONOFF_OnPush_9, false ) ); 
    
    VOLUMEUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEUP_OnPush_10, false ) ); 
    
    VOLUMEUP.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEUP_OnRelease_11, false ) ); 
    
    VOLUMEDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEDOWN_OnPush_12, false ) ); 
    
    VOLUMEDOWN.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEDOWN_OnRelease_13, false ) ); 
    
    SETVOLUME.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETVOLUME_OnChange_14, false ) ); 
    
    DIRECTONOFFZ1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DIRECTONOFFZ1_OnPush_15, false ) ); 
    
    DECODEMODENEXT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DECODEMODENEXT_OnPush_16, false ) ); 
    
    NAVUP_PRESETUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    NAVDN_PRESETDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    NAVLEFT_TUNEDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    NAVRIGHT_TUNEUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    NAVIGATE_OK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    NAVPAGEUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    NAVPAGEDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NAVUP_PRESETUP_OnPush_17, false ) ); 
    
    RESOLUTIONNEXTZ1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RESOLUTIONNEXTZ1_OnPush_18, false ) ); 
    
    RECALLPRESET.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RECALLPRESET_OnChange_19, false ) ); 
    
    STOREPRESET.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STOREPRESET_OnChange_20, false ) ); 
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Passes the instance name, reference and string encoding to the base class; signal setup happens
/// in LogosSplusInitialize.
/// </summary>
public UserModuleClass_AVR_600_400_V3 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName , ReferenceID , nEncodingType ) {}




/// <summary>
/// Non-volatile structure with no members, so no value of this class is kept through it across a
/// restart.
/// </summary>
[Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};

/// <summary>
/// Signal index constants used at registration, with separate numbering for parameters, digital
/// inputs, analog and serial inputs, digital outputs, and analog and serial outputs. ZONE is
/// parameter 10.
/// </summary>
const uint ZONE__Parameter__ = 10;
const uint ENABLE__DigitalInput__ = 0;
const uint AVR400__DigitalInput__ = 1;
const uint POWERON__DigitalInput__ = 2;
const uint POWEROFF__DigitalInput__ = 3;
const uint INPUT_CD__DigitalInput__ = 4;
const uint INPUT_DVD__DigitalInput__ = 5;
const uint INPUT_AV__DigitalInput__ = 6;
const uint INPUT_SAT__DigitalInput__ = 7;
const uint INPUT_PVR__DigitalInput__ = 8;
const uint INPUT_VCR__DigitalInput__ = 9;
const uint INPUT_TAPE__DigitalInput__ = 10;
const uint INPUT_AUX__DigitalInput__ = 11;
const uint INPUT_PHONO__DigitalInput__ = 12;
const uint INPUT_FM__DigitalInput__ = 13;
const uint INPUT_AM__DigitalInput__ = 14;
const uint INPUT_DAB__DigitalInput__ = 15;
const uint INPUT_MCH__DigitalInput__ = 16;
const uint INPUT_NET__DigitalInput__ = 17;
const uint INPUT_IPOD__DigitalInput__ = 18;
const uint MUTEON__DigitalInput__ = 19;
const uint MUTEOFF__DigitalInput__ = 20;
const uint MUTEONOFF__DigitalInput__ = 21;
const uint DIRECTONOFFZ1__DigitalInput__ = 22;
const uint NAVUP_PRESETUP__DigitalInput__ = 23;
const uint NAVDN_PRESETDN__DigitalInput__ = 24;
const uint NAVLEFT_TUNEDN__DigitalInput__ = 25;
const uint NAVRIGHT_TUNEUP__DigitalInput__ = 26;
const uint NAVIGATE_OK__DigitalInput__ = 27;
const uint NAVPAGEUP__DigitalInput__ = 28;
const uint NAVPAGEDN__DigitalInput__ = 29;
const uint ENABLETUNERUPDATES__DigitalInput__ = 30;
const uint DECODEMODENEXT__DigitalInput__ = 31;
const uint RESOLUTIONNEXTZ1__DigitalInput__ = 32;
const uint VOLUMEUP__DigitalInput__ = 33;
const uint VOLUMEDOWN__DigitalInput__ = 34;
/// <summary>
/// Analog and serial inputs share one numbering: the four analog inputs are 0 to 3, then the three
/// buffer inputs 4 to 6.
/// </summary>
const uint SETVOLUME__AnalogSerialInput__ = 0;
const uint RECALLPRESET__AnalogSerialInput__ = 1;
const uint STOREPRESET__AnalogSerialInput__ = 2;
const uint SOURCESELECT__AnalogSerialInput__ = 3;
const uint ZONE2TX__DOLLAR____AnalogSerialInput__ = 4;
const uint ZONE3TX__DOLLAR____AnalogSerialInput__ = 5;
const uint RX__DOLLAR____AnalogSerialInput__ = 6;
const uint POWERONFB__DigitalOutput__ = 0;
const uint POWEROFFFB__DigitalOutput__ = 1;
const uint INPUT_CD_FB__DigitalOutput__ = 2;
const uint INPUT_DVD_FB__DigitalOutput__ = 3;
const uint INPUT_AV_FB__DigitalOutput__ = 4;
const uint INPUT_SAT_FB__DigitalOutput__ = 5;
const uint INPUT_PVR_FB__DigitalOutput__ = 6;
const uint INPUT_VCR_FB__DigitalOutput__ = 7;
const uint INPUT_TAPE_FB__DigitalOutput__ = 8;
const uint INPUT_AUX_FB__DigitalOutput__ = 9;
const uint INPUT_PHONO_FB__DigitalOutput__ = 10;
const uint INPUT_FM_FB__DigitalOutput__ = 11;
const uint INPUT_AM_FB__DigitalOutput__ = 12;
const uint INPUT_DAB_FB__DigitalOutput__ = 13;
const uint INPUT_MCH_FB__DigitalOutput__ = 14;
const uint INPUT_NET_FB__DigitalOutput__ = 15;
const uint INPUT_IPOD_FB__DigitalOutput__ = 16;
const uint MUTEONFB__DigitalOutput__ = 17;
const uint MUTEOFFFB__DigitalOutput__ = 18;
const uint DIRECTFB__DigitalOutput__ = 19;
/// <summary>
/// Analog and serial outputs also share one numbering, 0 to 15, mixed in declaration order.
/// </summary>
const uint TUNERFREQFB__DOLLAR____AnalogSerialOutput__ = 0;
const uint RDSTEXT__DOLLAR____AnalogSerialOutput__ = 1;
const uint RDS_DABTYPE__DOLLAR____AnalogSerialOutput__ = 2;
const uint RDS_DLS_INFO__DOLLAR____AnalogSerialOutput__ = 3;
const uint DABSTATION__DOLLAR____AnalogSerialOutput__ = 4;
const uint NETSTATUS__DOLLAR____AnalogSerialOutput__ = 5;
const uint DECODEMODE2CH__DOLLAR____AnalogSerialOutput__ = 6;
const uint DECODEMODEMCH__DOLLAR____AnalogSerialOutput__ = 7;
const uint OUTPUTRESOLUTIONFB__AnalogSerialOutput__ = 8;
const uint VOLUMEFB__AnalogSerialOutput__ = 9;
const uint VOLUME__DOLLAR____AnalogSerialOutput__ = 10;
const uint TUNERPRESETFB__AnalogSerialOutput__ = 11;
const uint SOURCEFB__AnalogSerialOutput__ = 12;
const uint ZONE2RX__DOLLAR____AnalogSerialOutput__ = 13;
const uint ZONE3RX__DOLLAR____AnalogSerialOutput__ = 14;
const uint TX__DOLLAR____AnalogSerialOutput__ = 15;
}

}
