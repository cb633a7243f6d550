/*
 * Refreshes the configuration audit form from the meter data held by the main 3G screen. It writes
 * the checksums, firmware version and configuration date as text, and turns status bit fields into
 * red or green dot images. UpdateDisplays reads everything through myMainScreen3G, so MeterData
 * must already hold a current reading when it is called. With a meter count of 2 it paints only
 * the selected meter's state panels; otherwise it paints platform, sticky-alarm and meter-state
 * banks, where two panels merge bits from two words. Path status and data-quality dots are then
 * redrawn for eight paths, and cache arrays let an image be replaced only when its code changes.
 */
namespace AlroLix
{
    using System;
    using System.Windows.Forms;


    public partial class ConfigurationAudit : Form
    {
        /// <summary>
        /// Repaints every indicator from the current MeterData, so it can be called again on each
        /// refresh and gives the same picture for the same data. Order matters in the single-meter
        /// branch: the platform-state loop runs before the meter-state loop, and the later loop can
        /// turn a shared panel red but turns it green only when the earlier word's bit is also
        /// clear. The path sections touch only panels whose cached code differs from the new one,
        /// so repeated calls with unchanged data assign no images there.
        /// </summary>
        private void UpdateDisplays()
        {
            // Format "X" writes the checksum as uppercase hexadecimal with no prefix and no
            // padding. A value of 43981 shows as ABCD and a value of 255 shows as FF, not 00FF, so
            // a reference printed with leading zeros will not match character for character.
            this.txtCksumValue.Text = this.myMainScreen3G.MeterData.METER_FIRMWARE_CHECKSUM.ToString("X");
            // Uses the same hexadecimal rendering as the firmware checksum above, so both boxes
            // can be compared digit by digit with values read elsewhere in the same form.
            this.txtConfigCksum.Text = this.myMainScreen3G.MeterData.METER_CONFIGURATION_CHECKSUM.ToString("X");
            // The raw METER_FIRMWARE_VERSION is handed to the main screen's
            // UpdateFirmwareVersionInfo, and whatever string it returns is shown as is. This form
            // does no formatting of its own, so a change to how the version reads belongs in that
            // method, not here.
            this.txtFirmwareVersionValue.Text = this.myMainScreen3G.UpdateFirmwareVersionInfo(this.myMainScreen3G.MeterData.METER_FIRMWARE_VERSION);
            // ConfigTime is already a string on the main screen and is copied without parsing, so
            // whatever format or empty value it holds appears unchanged in the date box.
            this.txtDateValue.Text = this.myMainScreen3G.ConfigTime;

            // Chooses the layout. A meter count of exactly 2 paints only the per-meter state
            // panels of the selected meter. Every other count, including 1 or 0, falls to the else
            // branch that paints the platform, sticky-alarm and meter-state banks. The text boxes
            // above and the path sections below run in both cases.
            if (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                // In the two-meter layout the state panels are painted only when the path count is
                // 4. With any other count this whole block is skipped, and those panels keep the
                // images from an earlier call.
                if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    // Selection 0 drives the unsuffixed panel bank from METER1_STATE_VECTOR;
                    // selection 1 below drives the bank whose names end in 2 from
                    // METER2_STATE_VECTOR. Any other selection value leaves both banks as they
                    // were.
                    if (this.myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        // Walks bits 0 through 13 of the state word. Each covered bit is written
                        // on every pass, red when set and green when clear, so this bank needs no
                        // cache and a cleared alarm turns green on the next call.
                        for (int i = 0; i < 14; i++)
                        {
                            // Masking with 1 << i and comparing to the same mask is true only when
                            // bit i is set. For a vector of 9, binary 1001, bits 0 and 3 pass, so
                            // the clock and path-fail panels go red while the panels for bits 2
                            // and 5 to 13 go green.
                            if ((this.myMainScreen3G.MeterData.METER1_STATE_VECTOR & (1 << i)) == (1 << i))
                            {
                                // Bits 1 and 4 have no case, so whatever they hold never shows in
                                // this bank. Each remaining bit position maps to one fixed panel,
                                // and the same positions are used by the meter-2 loop and by the
                                // last single-meter loop.
                                switch (i)
                                {
                                    // Bit 0 is shown on the clock panel. In the single-meter
                                    // branch, bit 0 of METER_STATE_VECTOR drives this same panel
                                    // and also pnlOscillator_1.
                                    case 0: this.pnlClockAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    // Bit 2 lights the path-alert panel and bit 3 the path-fail
                                    // panel. Both come from the state word only; the per-path dots
                                    // further down read PATH_STATUS_PATH_1_TO_8 and are not
                                    // computed from these bits.
                                    case 2: this.pnlPathAlert.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 3: this.pnlPathFail.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    // Bits 5 through 8 map in order to the flatness-ratio, swirl,
                                    // plane-balance and asymmetry-ratio panels. A vector of 96,
                                    // bits 5 and 6, reds flatness and swirl only.
                                    case 5: this.pnlFlatnessRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 6: this.pnlSwirlAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 7: this.pnlPlaneBalanceAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 8: this.pnlAsymmetryRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    // Bit 9 is the meter-body temperature panel. In the
                                    // single-meter branch the same bit, tested there as the value
                                    // 512, is merged with a platform-state bit onto
                                    // pnlMeterBodyTempAlarm_1.
                                    case 9: this.pnlMeterBodyTempAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    // Bits 10 through 13 are the fluid-temperature, pressure,
                                    // density and viscosity panels. Bit 13 is the last bit
                                    // reached, because the loop stops before 14.
                                    case 10: this.pnlFluidTempAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 11: this.pnlPressureAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 12: this.pnlDensityAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 13: this.pnlViscosityAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                }
                            }
                            else
                            {
                                // Clear-bit path: the same bit-to-panel mapping as above, but with
                                // the green image, so every panel named in the red switch is also
                                // reset here. A new bit case must be added to both switches, or
                                // its panel would turn red and never return to green.
                                switch (i)
                                {
                                    // A clear bit 0 returns the clock panel to green on this pass,
                                    // even if the previous call painted it red.
                                    case 0: this.pnlClockAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 2: this.pnlPathAlert.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 3: this.pnlPathFail.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 5: this.pnlFlatnessRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 6: this.pnlSwirlAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 7: this.pnlPlaneBalanceAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 8: this.pnlAsymmetryRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    // Bit 9 clear resets the meter-body temperature panel. The
                                    // panels go green in the same bit order as the red switch, one
                                    // case each.
                                    case 9: this.pnlMeterBodyTempAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 10: this.pnlFluidTempAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 11: this.pnlPressureAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 12: this.pnlDensityAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 13: this.pnlViscosityAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                }
                            }
                        }
                    }
                    else if (this.myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        // Meter 2 copy of the loop above: same bit range, same bit-to-panel
                        // mapping and same red and green rule, but reading METER2_STATE_VECTOR and
                        // writing the panels whose names end in 2.
                        for (int i = 0; i < 14; i++)
                        {
                            // For example, a METER2_STATE_VECTOR of 4096, which is bit 12 only,
                            // turns pnlDensityAlarm2 red and paints the other eleven covered
                            // panels of this bank green.
                            if ((this.myMainScreen3G.MeterData.METER2_STATE_VECTOR & (1 << i)) == (1 << i))
                            {
                                switch (i)
                                {
                                    // While meter 2 is selected, the meter-1 bank is not touched,
                                    // so its panels keep whatever images the last selection-0 call
                                    // left on them.
                                    case 0: this.pnlClockAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 2: this.pnlPathAlert2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 3: this.pnlPathFail2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 5: this.pnlFlatnessRatioAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 6: this.pnlSwirlAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 7: this.pnlPlaneBalanceAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 8: this.pnlAsymmetryRatioAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    // Bit 9 for meter 2 goes straight to pnlMeterBodyTempAlarm2;
                                    // there is no merged rule in the two-meter layout, so the
                                    // panel follows this bit alone.
                                    case 9: this.pnlMeterBodyTempAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 10: this.pnlFluidTempAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 11: this.pnlPressureAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 12: this.pnlDensityAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                    case 13: this.pnlViscosityAlarm2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent; break;
                                }
                            }
                            else
                            {
                                // Green counterpart for meter 2. Its case list must stay identical
                                // to the red switch above so that every panel it can red can also
                                // be cleared.
                                switch (i)
                                {
                                    case 0: this.pnlClockAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 2: this.pnlPathAlert2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 3: this.pnlPathFail2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 5: this.pnlFlatnessRatioAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 6: this.pnlSwirlAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 7: this.pnlPlaneBalanceAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 8: this.pnlAsymmetryRatioAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 9: this.pnlMeterBodyTempAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 10: this.pnlFluidTempAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 11: this.pnlPressureAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    case 12: this.pnlDensityAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                    // Bit 13 clear resets the meter-2 viscosity panel, the last of
                                    // the twelve covered bits.
                                    case 13: this.pnlViscosityAlarm2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent; break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                    // This flag and the next choose how the two merged panels are decided. With
                    // the values set here, true and false, each merged case takes its first
                    // branch. That word's own bit turns the panel red, and the panel turns green
                    // only when the companion bit in the other word is also clear.
                    bool blM4S_M6SX_M6S_IsPISON_M4P = true;
                    // Both flags are locals fixed at their declarations, so the choice of merged
                    // rule is the same on every call and does not depend on anything in MeterData.
                    bool blOtherPlatform = false;

                    //PRESID_PLATFORMSTATE AND METER_STICKYALARMS Are Combined
                    var presidplatform = this.myMainScreen3G.MeterData.PRESID_PLATFORMSTATE;
                    // Walks bits 0 through 14 of PRESID_PLATFORMSTATE. Only bits 1 to 6 have
                    // cases; bit 0 and bits 7 to 14 never change a panel. Bits 3 to 6 are painted
                    // from this word alone, while bits 1 and 2 share panels with
                    // METER_STATE_VECTOR bits 1 and 9.
                    for (int i = 0; i < 15; i++)
                    {
                        // Uses the same mask test as elsewhere. A platform word of 10, binary
                        // 1010, sets bits 1 and 3, so the consistency panel and pnlAI1_1 go red on
                        // this pass.
                        if ((presidplatform & (1 << i)) == (1 << i))
                        {
                            switch (i)
                            {
                                case 1: // Volume or Mass Consistency (alarm)
                                    // Under the selected rule, a set platform bit 1 turns the
                                    // consistency panel red without looking at the meter state.
                                    // The meter-state loop later may also paint it red, but it
                                    // will not paint it green while this bit stays set.
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        if ((this.myMainScreen3G.MeterData.METER_STATE_VECTOR & 2) == 2)
                                        {
                                            this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                        }
                                    }
                                    break;
                                case 2: //Meter Body Temp (Alert)
                                    // Platform bit 2 shares pnlMeterBodyTempAlarm_1 with
                                    // meter-state bit 9. Under the selected rule a set bit 2 reds
                                    // the panel at once. Example: platform 4 and state 0 give red
                                    // here; the meter-state loop's bit 9 case then finds platform
                                    // bit 2 set and leaves it red.
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        if ((this.myMainScreen3G.MeterData.METER_STATE_VECTOR & 512) == 512)
                                        {
                                            this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                        }
                                    }
                                    break;
                                case 3: //Platform Power Down Reset
                                    // Platform bit 3 drives pnlAI1_1 alone, with no companion bit,
                                    // so its colour follows this bit directly on every call.
                                    this.pnlAI1_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 4: //Platform WatchDog Reset
                                    // Bit 4 is shown on pnlAI2_1. Like bits 3, 5 and 6, it is
                                    // written in both the set and the clear switch, so the panel
                                    // is always current after a call.
                                    this.pnlAI2_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 5: //Platform User Reset
                                    // Bit 5 goes to pnlAI3_1. The three AI panels are consecutive
                                    // bits 3, 4 and 5, so a platform word of 56 turns all three
                                    // red at once.
                                    this.pnlAI3_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 6: //Platform Oscillator or System Speed deviation (Alert)
                                    // Bit 6 lights pnlSystemTime_1. It is the highest platform bit
                                    // this form shows, so changes in bits 7 to 14 leave every
                                    // panel as it is.
                                    this.pnlSystemTime_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                            }
                        }
                        else
                        {
                            // Clear-bit path for the platform word. Bits 3 to 6 simply go green.
                            // Bits 1 and 2 go green only after the companion bit in
                            // METER_STATE_VECTOR is checked, so a panel that the meter state still
                            // holds red is not cleared here.
                            switch (i)
                            {
                                case 1: // Volume or Mass Consistency (alarm)
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        // Green only if meter-state bit 1, mask 2, is also clear.
                                        // With platform 0 and state 2 the panel is left untouched
                                        // here and the meter-state loop then paints it red, so the
                                        // result is red. With both clear it is painted green here
                                        // and stays green.
                                        if ((this.myMainScreen3G.MeterData.METER_STATE_VECTOR & 2) != 2)
                                        {
                                            this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                        }
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    }
                                    break;
                                case 2: //Meter Body Temp (Alert)
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        // Mask 512 is bit 9 of METER_STATE_VECTOR, the companion
                                        // of platform bit 2. If that bit is set the panel is
                                        // skipped here, and the meter-state loop below paints it
                                        // red.
                                        if ((this.myMainScreen3G.MeterData.METER_STATE_VECTOR & 512) != 512)
                                        {
                                            this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                        }
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    }
                                    break;
                                case 3: //Platform Power Down Reset
                                    // Clear bits 3 to 6 return their panels to green with no
                                    // companion test, matching the set switch above case for case.
                                    this.pnlAI1_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 4: //Platform WatchDog Reset
                                    this.pnlAI2_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 5: //Platform User Reset
                                    // A clear bit 5 resets pnlAI3_1. A platform word of 8
                                    // therefore leaves pnlAI1_1 red and pnlAI2_1, pnlAI3_1 and
                                    // pnlSystemTime_1 green.
                                    this.pnlAI3_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 6: //Platform Oscillator or System Speed deviation (Alert)
                                    this.pnlSystemTime_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                            }
                        }
                    }

                    //Start of Meter Sticky Alarms

                    var meterstickyalarms = this.myMainScreen3G.MeterData.METER_STICKY_ALARMS;
                    // Sticky alarms use their own word, METER_STICKY_ALARMS, and their own panel
                    // bank ending in _2. Only bits 0 to 7 have cases; the loop runs to 14, but
                    // bits 8 to 14 change nothing. No panel here is shared with another word, so
                    // each colour follows its bit alone.
                    for (int i = 0; i < 15; i++)
                    {
                        // Example: a sticky word of 3, bits 0 and 1, turns the executable and
                        // configuration checksum panels red and the other six sticky panels green.
                        if ((meterstickyalarms & (1 << i)) == (1 << i))
                        {
                            switch (i)
                            {
                                case 0: // Executable Checksum Failure
                                    // pnlExecutableChecksum_2 follows only this sticky bit; the
                                    // firmware checksum value shown as text at the top of the
                                    // method is read from a different field and is not compared
                                    // with it.
                                    this.pnlExecutableChecksum_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;

                                    break;
                                case 1: //Configuration Checksum Failure
                                    // Sticky bit 1 uses pnlConfigurationChecksum_2, while
                                    // meter-state bit 4 drives the separate
                                    // pnlConfigurationChecksum_1, so the two configuration
                                    // checksum panels can show different colours.
                                    this.pnlConfigurationChecksum_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 2: //Nonvolatile Memory Failure
                                    // Bit 2 lights the nonvolatile memory panel. The sticky panels
                                    // are written in bit order, 0 to 7, one case each.
                                    this.pnlNonvolatileMemory_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 3: //Watchdog Failure
                                    // Bit 3 shows on pnlWatchdog_2. This is separate from platform
                                    // bit 4, which drives pnlAI2_1 in the loop above.
                                    this.pnlWatchdog_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 4: //External Trigger Failure
                                    // Bit 4 lights the external trigger panel. A sticky word of 16
                                    // turns only this panel red.
                                    this.pnlExternalTrigger_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 5: //Oscillator Failure
                                    // Bit 5 is pnlOscillator_2. Meter-state bit 0 drives
                                    // pnlOscillator_1 separately in the next loop.
                                    this.pnlOscillator_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 6: //Meter Body Temp Failure
                                    // Bit 6 is pnlMeterBodyTempAlarm_2, which takes no part in the
                                    // merged rule that drives pnlMeterBodyTempAlarm_1.
                                    this.pnlMeterBodyTempAlarm_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 7: //Path Fail
                                    // Bit 7 is the last sticky bit shown. It maps to
                                    // pnlPathFail_2, while meter-state bit 3 drives pnlPathFail_1.
                                    this.pnlPathFail_2.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                            }
                        }
                        else
                        {
                            // Clear sticky bits go green. Because this switch lists the same eight
                            // cases, a sticky panel turns green as soon as the word reports the
                            // bit clear; the form keeps no latch of its own.
                            switch (i)
                            {
                                case 0: // Executable Checksum Failure
                                    this.pnlExecutableChecksum_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 1: //Configuration Checksum Failure
                                    this.pnlConfigurationChecksum_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 2: //Nonvolatile Memory Failure
                                    this.pnlNonvolatileMemory_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 3: //Watchdog Failure
                                    this.pnlWatchdog_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 4: //External Trigger Failure
                                    this.pnlExternalTrigger_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 5: //Oscillator Failure
                                    this.pnlOscillator_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 6: //Meter Body Temp Failure
                                    this.pnlMeterBodyTempAlarm_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 7: //Path Fail
                                    // Bit 7 clear resets pnlPathFail_2. This switch must stay in
                                    // step with the set switch above whenever a case is added.
                                    this.pnlPathFail_2.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                            }
                        }
                    }
                    //End of Meter Sticky Alarms

                    //Start VOS Platform Alarms

                    for (int i = 0; i < 15; i++)
                    {
                        // Meter-state word, bits 0 to 14, painted onto the _1 bank. This is the
                        // only loop that shows bit 4 and bit 14 of this word; the later loop over
                        // the same word stops at 13 and has no case for 4. Bits 1 and 9 are the
                        // merged cases chosen by the flags.
                        if ((this.myMainScreen3G.MeterData.METER_STATE_VECTOR & (1 << i)) == (1 << i))
                        {
                            switch (i)
                            {
                                case 0: //OscillatorFailureWatchdogReset
                                    // Bit 0 paints pnlOscillator_1 here and pnlClockAlarm in the
                                    // later loop, so one bit drives two panels.
                                    this.pnlOscillator_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 1: // Volume or Mass Consistency (alarm)
                                    // Under the selected rule, a set state bit 1 turns the
                                    // consistency panel red whatever the platform word holds.
                                    // Together with the platform loop this gives red when either
                                    // bit is set.
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        if ((presidplatform & 2) == 2)
                                        {
                                            this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                        }
                                    }
                                    else
                                    {
                                        this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    }
                                    break;
                                case 2: // Path alert
                                    // Bit 2 lights pnlPathAlert_1 here and pnlPathAlert in the
                                    // later loop.
                                    this.pnlPathAlert_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 3: //Path Fail
                                    // Bit 3 drives pnlPathFail_1 from the live state word, next to
                                    // the sticky pnlPathFail_2 driven by sticky bit 7.
                                    this.pnlPathFail_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 4: //Config Checksum
                                    // Bit 4 has a case only in this loop; the later unsuffixed
                                    // loop skips it, so this is the only panel that shows it.
                                    this.pnlConfigurationChecksum_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 5: //Flatness Ratio Alarm
                                    // Bits 5 to 8 map to the flatness, swirl, plane-balance and
                                    // asymmetry panels of the _1 bank, in the same order the later
                                    // loop uses for the unsuffixed bank.
                                    this.pnlFlatnessRatioAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 6: //Swirl Alarm
                                    this.pnlSwirlAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 7: //Plane Balance
                                    this.pnlPlaneBalanceAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 8: //Asymmetry Ratio
                                    this.pnlAsymmetryRatioAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 9: //Meter Body Temp
                                    // State bit 9 is red under the selected rule regardless of
                                    // platform bit 2. Trace for state 512 and platform 0: the
                                    // platform loop found bit 2 clear, checked this bit, found it
                                    // set and did not paint green; this line then paints red.
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        if ((presidplatform & 4) == 4)
                                        {
                                            this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                        }
                                    }
                                    else
                                    {
                                        this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    }
                                    break;
                                case 10: //Fluid temp
                                    // Bits 10 to 13 map to the fluid temperature, pressure,
                                    // density and viscosity panels; each follows only its own bit.
                                    this.pnlFluidTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 11: // Pressure
                                    this.pnlPressureAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 12: //Density
                                    this.pnlDensityAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 13: //Viscosity
                                    this.pnlViscosityAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 14: //Platform alarm (Issue report)
                                    // Bit 14 is reached only by this loop, which runs while i is
                                    // below 15, so it is the single source for pnlPlatformAlarm_1.
                                    this.pnlPlatformAlarm_1.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                            }
                        }
                        else
                        {
                            // Clear-bit path for the meter state. Panels without a partner go
                            // green directly; the two merged panels check the platform word first.
                            switch (i)
                            {
                                case 0: //OscillatorFailureWatchdogReset
                                    this.pnlOscillator_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 1: // Volume or Mass Consistency (alarm)
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        // Green only if platform bit 1, mask 2, is clear too. For
                                        // platform 2 and state 0, the platform loop painted red,
                                        // this test fails and the panel stays red. For platform 0
                                        // and state 0, both loops paint green.
                                        if ((presidplatform & 2) != 2)
                                        {
                                            this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                        }
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    }
                                    else
                                    {
                                        this.pnlVOSConsistency_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    }
                                    break;
                                case 2: // Path Alert
                                    // A clear bit 2 resets pnlPathAlert_1; the unsuffixed
                                    // pnlPathAlert is reset separately by the next loop from the
                                    // same bit.
                                    this.pnlPathAlert_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 3: //Path Fail
                                    this.pnlPathFail_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 4: //Config Checksum
                                    // Bit 4 clear returns pnlConfigurationChecksum_1 to green;
                                    // nothing else on the form reads this bit.
                                    this.pnlConfigurationChecksum_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 5: //Flatness Ratio Alarm
                                    this.pnlFlatnessRatioAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 6: //Swirl Alarm
                                    this.pnlSwirlAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 7: //Plane Balance
                                    this.pnlPlaneBalanceAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 8: //Asymmetry Ratio
                                    this.pnlAsymmetryRatioAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 9: //Meter Body Temp
                                    if (blM4S_M6SX_M6S_IsPISON_M4P == true && blOtherPlatform == false)
                                    {
                                        // Mask 4 is platform bit 2, the partner of state bit 9.
                                        // With state 0 and platform 4 the panel is not cleared
                                        // here and keeps the red painted by the platform loop.
                                        if ((presidplatform & 4) != 4)
                                        {
                                            this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                        }
                                    }
                                    else if (blM4S_M6SX_M6S_IsPISON_M4P == false && blOtherPlatform == true)
                                    {
                                        this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    }
                                    else
                                    {
                                        this.pnlMeterBodyTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    }
                                    break;
                                case 10: //Fluid temp
                                    // Clear bits 10 to 14 each return their own _1 panel to green;
                                    // this list must stay in step with the set switch above.
                                    this.pnlFluidTempAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 11: //Pressure
                                    this.pnlPressureAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 12: //Density
                                    this.pnlDensityAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 13: //Viscosity
                                    this.pnlViscosityAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 14: //Platform alarm (Issue report)
                                    // A clear bit 14 resets pnlPlatformAlarm_1. A state word of
                                    // 16384 therefore reds only this panel among the _1 bank.
                                    this.pnlPlatformAlarm_1.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                            }
                        }
                    }

                    //End VOS Platform Alarms

                    //Meter Status Vector LL-M1k (LUO-M2P) - Start (3-32-282 thru 3-32-286) Meter State Vector Table
                    //PATH STATUS 3G2 Display
                    for (int i = 0; i < 14; i++)
                    {
                        // Second pass over METER_STATE_VECTOR, bits 0 to 13, painting the
                        // unsuffixed bank that the two-meter branch fills from
                        // METER1_STATE_VECTOR. In this layout those panels show the same word as
                        // the _1 bank, except bits 1, 4 and 14, which have no case here.
                        if ((this.myMainScreen3G.MeterData.METER_STATE_VECTOR & (1 << i)) == (1 << i))
                        {
                            switch (i)
                            {
                                case 0: // OSCILLATOR
                                    // Bit 0 again: with a state word of 1, pnlOscillator_1 above
                                    // and pnlClockAlarm here both turn red on the same call.
                                    this.pnlClockAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 2: //PATH-ALERT
                                    // Bits 2 and 3 light the unsuffixed path-alert and path-fail
                                    // panels from the same bits as the _1 bank.
                                    this.pnlPathAlert.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 3: //PATH-FAULT
                                    this.pnlPathFail.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 5: //FLATNESSR-RATIO-ALARM
                                    // Bits 5 to 8 use the same order as the _1 bank and as the
                                    // two-meter loops, so one bit-to-panel table holds for all
                                    // three.
                                    this.pnlFlatnessRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 6: //SWIRL-ALARM
                                    this.pnlSwirlAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 7: //PLANE-BALANCE-ALARM
                                    this.pnlPlaneBalanceAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 8: //ASSYMETRY-RATIO-ALARM
                                    this.pnlAsymmetryRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 9: //METER-BODY-TEMP-ALARM
                                    // Bit 9 is painted directly here, without the platform
                                    // companion check used for pnlMeterBodyTempAlarm_1. With
                                    // platform 4 and state 0, this panel is green while
                                    // pnlMeterBodyTempAlarm_1 is red.
                                    this.pnlMeterBodyTempAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 10: //FLUID-TEMP-ALARM-LO
                                    // Bits 10 to 13 finish the unsuffixed bank. Bit 13, viscosity,
                                    // is the last one because the loop stops before 14.
                                    this.pnlFluidTempAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 11: //PRESSURE-ALARM-LO
                                    this.pnlPressureAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 12: //DENSITY-ALARM-LO
                                    this.pnlDensityAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                                case 13: //VISCOSITY-ALARM-LO
                                    this.pnlViscosityAlarm.BackgroundImage = AlroLix.Properties.Resources.reddottransparent;
                                    break;
                            }
                        }
                        else
                        {
                            // Clear bits go green with no companion check, so this bank follows
                            // METER_STATE_VECTOR exactly.
                            switch (i)
                            {
                                case 0: // OSCILLATOR
                                    this.pnlClockAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 2: //PATH-ALERT
                                    this.pnlPathAlert.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 3: //PATH-FAULT
                                    this.pnlPathFail.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 5: //FLATNESSR-RATIO-ALARM
                                    this.pnlFlatnessRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 6: //SWIRL-ALARM
                                    this.pnlSwirlAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 7: //PLANE-BALANCE-ALARM
                                    this.pnlPlaneBalanceAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 8: //ASSYMETRY-RATIO-ALARM
                                    this.pnlAsymmetryRatioAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 9: //METER-BODY-TEMP-ALARM
                                    // A clear bit 9 resets the unsuffixed meter-body panel even
                                    // while platform bit 2 keeps pnlMeterBodyTempAlarm_1 red.
                                    this.pnlMeterBodyTempAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 10: //FLUID-TEMP-ALARM-LO
                                    this.pnlFluidTempAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 11: //PRESSURE-ALARM-LO
                                    this.pnlPressureAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 12: //DENSITY-ALARM-LO
                                    this.pnlDensityAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                                case 13: //VISCOSITY-ALARM-LO
                                    this.pnlViscosityAlarm.BackgroundImage = AlroLix.Properties.Resources.greendottransparent;
                                    break;
                            }
                        }
					}
                    //Meter Status Vector LL-M1k (LUO-M2P) - End (3-32-282 thru 3-32-286) Meter State Vector Table
            }

            //PATH STATUS 3G2
            for (int i = 0; i < 8; i++)
            {
                // Paths 1 to 8 are indexes 0 to 7 of PATH_STATUS_PATH_1_TO_8, and index i maps to
                // the panels numbered i + 1. Each code sets four columns: the status dot and the
                // VOS, GainHigh and VOT dots. Code 0 gives all green; 1 and 2 red only the status
                // dot; 3 also reds GainHigh, 4 VOS and 5 VOT. A code above 5 matches no branch, so
                // that path's dots keep their previous images.
                if (this.myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[i] == 0)
                {
                    //PATH STATUS OKAY
                    switch (i)
                    {
                        case 0:
                            // pnlDotPathStatusArray remembers the status code last drawn for each
                            // path, so the image is set only when the code changes. A path last
                            // shown with any nonzero code, such as 3, is reset to 0 and painted
                            // green; a path already at 0 is left alone.
                            if (this.pnlDotPathStatusArray[0] != 0)
                            {
                                // The cache is written together with the image. If one changed
                                // without the other, later calls would compare against the wrong
                                // code and skip a repaint that is needed.
                                this.pnlDotPathStatusArray[0] = 0;
                                // Path dots use the greendot and reddot images, not the
                                // transparent ones used by the alarm panels above.
                                this.pnlDotPathStatus1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 1:
                            if (this.pnlDotPathStatusArray[1] != 0)
                            {
                                this.pnlDotPathStatusArray[1] = 0;
                                // Case 1 is path 2: index and panel number differ by one in every
                                // one of these switches.
                                this.pnlDotPathStatus2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 2:
                            if (this.pnlDotPathStatusArray[2] != 0)
                            {
                                this.pnlDotPathStatusArray[2] = 0;
                                this.pnlDotPathStatus3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 3:
                            if (this.pnlDotPathStatusArray[3] != 0)
                            {
                                this.pnlDotPathStatusArray[3] = 0;
                                // Path 4, index 3, returns to green here. A status of 0 on every
                                // path leaves all eight status dots green after one call.
                                this.pnlDotPathStatus4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 4:
                            if (this.pnlDotPathStatusArray[4] != 0)
                            {
                                this.pnlDotPathStatusArray[4] = 0;
                                this.pnlDotPathStatus5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 5:
                            if (this.pnlDotPathStatusArray[5] != 0)
                            {
                                this.pnlDotPathStatusArray[5] = 0;
                                this.pnlDotPathStatus6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 6:
                            if (this.pnlDotPathStatusArray[6] != 0)
                            {
                                this.pnlDotPathStatusArray[6] = 0;
                                this.pnlDotPathStatus7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                        case 7:
                            if (this.pnlDotPathStatusArray[7] != 0)
                            {
                                this.pnlDotPathStatusArray[7] = 0;
                                this.pnlDotPathStatus8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            break;
                    }

                    // With status 0 the three side columns for this path are also forced back to
                    // green, each through its own cache array. A path recovering from code 3, 4 or
                    // 5 therefore loses the red it had in that column.
                    switch (i)
                    {
                        case 0:
                            // pnlDotVOSArray holds 4 when red and 0 when green, the 4 matching the
                            // status code that reds it.
                            if (this.pnlDotVOSArray[0] != 0)
                            {
                                this.pnlDotVOSArray[0] = 0;
                                this.pnlDotVOS1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            // pnlDotGainHighArray uses 3 for red, the code of the only branch that
                            // reds it.
                            if (this.pnlDotGainHighArray[0] != 0)
                            {
                                this.pnlDotGainHighArray[0] = 0;
                                this.pnlDotGainHigh1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[0] != 0)
                            {
                                // pnlDotVOTArray uses 5 for red; resetting it to 0 here keeps it
                                // in step with the green image.
                                this.pnlDotVOTArray[0] = 0;
                                this.pnlDotVOT1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 1:
                            if (this.pnlDotVOSArray[1] != 0)
                            {
                                this.pnlDotVOSArray[1] = 0;
                                this.pnlDotVOS2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[1] != 0)
                            {
                                this.pnlDotGainHighArray[1] = 0;
                                this.pnlDotGainHigh2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[1] != 0)
                            {
                                this.pnlDotVOTArray[1] = 0;
                                // For path 2, a move from code 5 to 0 resets pnlDotVOT2 here; with
                                // code 0 already cached it is skipped.
                                this.pnlDotVOT2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 2:
                            if (this.pnlDotVOSArray[2] != 0)
                            {
                                this.pnlDotVOSArray[2] = 0;
                                this.pnlDotVOS3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[2] != 0)
                            {
                                this.pnlDotGainHighArray[2] = 0;
                                this.pnlDotGainHigh3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[2] != 0)
                            {
                                this.pnlDotVOTArray[2] = 0;
                                this.pnlDotVOT3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 3:
                            if (this.pnlDotVOSArray[3] != 0)
                            {
                                this.pnlDotVOSArray[3] = 0;
                                this.pnlDotVOS4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[3] != 0)
                            {
                                this.pnlDotGainHighArray[3] = 0;
                                this.pnlDotGainHigh4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[3] != 0)
                            {
                                this.pnlDotVOTArray[3] = 0;
                                this.pnlDotVOT4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 4:
                            if (this.pnlDotVOSArray[4] != 0)
                            {
                                this.pnlDotVOSArray[4] = 0;
                                this.pnlDotVOS5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[4] != 0)
                            {
                                this.pnlDotGainHighArray[4] = 0;
                                this.pnlDotGainHigh5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[4] != 0)
                            {
                                this.pnlDotVOTArray[4] = 0;
                                this.pnlDotVOT5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 5:
                            if (this.pnlDotVOSArray[5] != 0)
                            {
                                this.pnlDotVOSArray[5] = 0;
                                this.pnlDotVOS6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[5] != 0)
                            {
                                this.pnlDotGainHighArray[5] = 0;
                                this.pnlDotGainHigh6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[5] != 0)
                            {
                                this.pnlDotVOTArray[5] = 0;
                                this.pnlDotVOT6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 6:
                            if (this.pnlDotVOSArray[6] != 0)
                            {
                                this.pnlDotVOSArray[6] = 0;
                                this.pnlDotVOS7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[6] != 0)
                            {
                                this.pnlDotGainHighArray[6] = 0;
                                this.pnlDotGainHigh7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[6] != 0)
                            {
                                this.pnlDotVOTArray[6] = 0;
                                this.pnlDotVOT7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                        case 7:
                            if (this.pnlDotVOSArray[7] != 0)
                            {
                                this.pnlDotVOSArray[7] = 0;
                                this.pnlDotVOS8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[7] != 0)
                            {
                                this.pnlDotGainHighArray[7] = 0;
                                this.pnlDotGainHigh8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[7] != 0)
                            {
                                this.pnlDotVOTArray[7] = 0;
                                this.pnlDotVOT8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---End
                            break;
                    }
                }
                else if (this.myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[i] == 1)
                {// SIGNAL QUALITY
                    // Code 1 reds only the status dot. The cache stores 1, so a later change to
                    // code 2 still repaints, with the same red image, because the cached codes
                    // differ.
                    switch (i)
                    {
                        case 0:
                            // The test is against 1, not against any nonzero value. A path moving
                            // from 2 to 1 repaints red and records 1, which keeps the cache equal
                            // to the last code received.
                            if (this.pnlDotPathStatusArray[0] != 1)
                            {
                                this.pnlDotPathStatusArray[0] = 1;
                                this.pnlDotPathStatus1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 1:
                            if (this.pnlDotPathStatusArray[1] != 1)
                            {
                                this.pnlDotPathStatusArray[1] = 1;
                                this.pnlDotPathStatus2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 2:
                            if (this.pnlDotPathStatusArray[2] != 1)
                            {
                                this.pnlDotPathStatusArray[2] = 1;
                                this.pnlDotPathStatus3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 3:
                            if (this.pnlDotPathStatusArray[3] != 1)
                            {
                                this.pnlDotPathStatusArray[3] = 1;
                                this.pnlDotPathStatus4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 4:
                            if (this.pnlDotPathStatusArray[4] != 1)
                            {
                                this.pnlDotPathStatusArray[4] = 1;
                                this.pnlDotPathStatus5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 5:
                            if (this.pnlDotPathStatusArray[5] != 1)
                            {
                                this.pnlDotPathStatusArray[5] = 1;
                                this.pnlDotPathStatus6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 6:
                            if (this.pnlDotPathStatusArray[6] != 1)
                            {
                                this.pnlDotPathStatusArray[6] = 1;
                                this.pnlDotPathStatus7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 7:
                            if (this.pnlDotPathStatusArray[7] != 1)
                            {
                                this.pnlDotPathStatusArray[7] = 1;
                                this.pnlDotPathStatus8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                    }

                    // For code 1, the side columns all reset to green, the same as for code 0.
                    switch (i)
                    {
                        case 0:
                            if (this.pnlDotVOSArray[0] != 0)
                            {
                                this.pnlDotVOSArray[0] = 0;
                                this.pnlDotVOS1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[0] != 0)
                            {
                                this.pnlDotGainHighArray[0] = 0;
                                this.pnlDotGainHigh1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[0] != 0)
							{
								this.pnlDotVOTArray[0] = 0;
								this.pnlDotVOT1.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 1:
                            if (this.pnlDotVOSArray[1] != 0)
                            {
                                this.pnlDotVOSArray[1] = 0;
                                // Path 2's VOS dot returns to green here if code 4 had turned it
                                // red on an earlier call.
                                this.pnlDotVOS2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[1] != 0)
                            {
                                this.pnlDotGainHighArray[1] = 0;
                                this.pnlDotGainHigh2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[1] != 0)
							{
								this.pnlDotVOTArray[1] = 0;
								this.pnlDotVOT2.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 2:
                            if (this.pnlDotVOSArray[2] != 0)
                            {
                                this.pnlDotVOSArray[2] = 0;
                                this.pnlDotVOS3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[2] != 0)
                            {
                                this.pnlDotGainHighArray[2] = 0;
                                this.pnlDotGainHigh3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[2] != 0)
							{
								this.pnlDotVOTArray[2] = 0;
								this.pnlDotVOT3.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 3:
                            if (this.pnlDotVOSArray[3] != 0)
                            {
                                this.pnlDotVOSArray[3] = 0;
                                this.pnlDotVOS4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[3] != 0)
                            {
                                this.pnlDotGainHighArray[3] = 0;
                                this.pnlDotGainHigh4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[3] != 0)
							{
								this.pnlDotVOTArray[3] = 0;
								this.pnlDotVOT4.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 4:
                            if (this.pnlDotVOSArray[4] != 0)
                            {
                                this.pnlDotVOSArray[4] = 0;
                                this.pnlDotVOS5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[4] != 0)
                            {
                                this.pnlDotGainHighArray[4] = 0;
                                this.pnlDotGainHigh5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[4] != 0)
							{
								this.pnlDotVOTArray[4] = 0;
								this.pnlDotVOT5.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 5:
                            if (this.pnlDotVOSArray[5] != 0)
                            {
                                this.pnlDotVOSArray[5] = 0;
                                this.pnlDotVOS6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[5] != 0)
                            {
                                this.pnlDotGainHighArray[5] = 0;
                                this.pnlDotGainHigh6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[5] != 0)
							{
								this.pnlDotVOTArray[5] = 0;
								this.pnlDotVOT6.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 6:
                            if (this.pnlDotVOSArray[6] != 0)
                            {
                                this.pnlDotVOSArray[6] = 0;
                                this.pnlDotVOS7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[6] != 0)
                            {
                                this.pnlDotGainHighArray[6] = 0;
                                this.pnlDotGainHigh7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[6] != 0)
							{
								this.pnlDotVOTArray[6] = 0;
								this.pnlDotVOT7.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 7:
                            if (this.pnlDotVOSArray[7] != 0)
                            {
                                this.pnlDotVOSArray[7] = 0;
                                this.pnlDotVOS8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[7] != 0)
                            {
                                this.pnlDotGainHighArray[7] = 0;
                                this.pnlDotGainHigh8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[7] != 0)
							{
								this.pnlDotVOTArray[7] = 0;
								this.pnlDotVOT8.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                    }
                }
                else if (this.myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[i] == 2)
                {//ALERT
                    // Code 2 is handled like code 1 except for the value stored in the cache: red
                    // status dot and green side columns.
                    switch (i)
                    {
                        case 0:
                            // A path reporting 0, 2, 2 over three calls gets the red image on the
                            // second call only; on the third, 2 is already cached and nothing is
                            // assigned.
                            if (this.pnlDotPathStatusArray[0] != 2)
                            {
                                this.pnlDotPathStatusArray[0] = 2;
                                this.pnlDotPathStatus1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 1:
                            if (this.pnlDotPathStatusArray[1] != 2)
                            {
                                this.pnlDotPathStatusArray[1] = 2;
                                this.pnlDotPathStatus2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 2:
                            if (this.pnlDotPathStatusArray[2] != 2)
                            {
                                this.pnlDotPathStatusArray[2] = 2;
                                this.pnlDotPathStatus3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 3:
                            if (this.pnlDotPathStatusArray[3] != 2)
                            {
                                this.pnlDotPathStatusArray[3] = 2;
                                this.pnlDotPathStatus4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 4:
                            if (this.pnlDotPathStatusArray[4] != 2)
                            {
                                this.pnlDotPathStatusArray[4] = 2;
                                this.pnlDotPathStatus5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 5:
                            if (this.pnlDotPathStatusArray[5] != 2)
                            {
                                this.pnlDotPathStatusArray[5] = 2;
                                this.pnlDotPathStatus6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 6:
                            if (this.pnlDotPathStatusArray[6] != 2)
                            {
                                this.pnlDotPathStatusArray[6] = 2;
                                this.pnlDotPathStatus7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 7:
                            if (this.pnlDotPathStatusArray[7] != 2)
                            {
                                this.pnlDotPathStatusArray[7] = 2;
                                this.pnlDotPathStatus8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                    }

                    // As with codes 0 and 1, VOS, GainHigh and VOT go green here, so only codes 3,
                    // 4 and 5 ever leave a side column red.
                    switch (i)
                    {
                        case 0:
                            if (this.pnlDotVOSArray[0] != 0)
                            {
                                this.pnlDotVOSArray[0] = 0;
                                this.pnlDotVOS1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[0] != 0)
                            {
                                this.pnlDotGainHighArray[0] = 0;
                                this.pnlDotGainHigh1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[0] != 0)
							{
								this.pnlDotVOTArray[0] = 0;
								this.pnlDotVOT1.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 1:
                            if (this.pnlDotVOSArray[1] != 0)
                            {
                                this.pnlDotVOSArray[1] = 0;
                                this.pnlDotVOS2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[1] != 0)
                            {
                                this.pnlDotGainHighArray[1] = 0;
                                // Path 2's GainHigh dot is cleared if code 3 had set it on an
                                // earlier call.
                                this.pnlDotGainHigh2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[1] != 0)
							{
								this.pnlDotVOTArray[1] = 0;
								this.pnlDotVOT2.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 2:
                            if (this.pnlDotVOSArray[2] != 0)
                            {
                                this.pnlDotVOSArray[2] = 0;
                                this.pnlDotVOS3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[2] != 0)
                            {
                                this.pnlDotGainHighArray[2] = 0;
                                this.pnlDotGainHigh3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[2] != 0)
							{
								this.pnlDotVOTArray[2] = 0;
								this.pnlDotVOT3.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 3:
                            if (this.pnlDotVOSArray[3] != 0)
                            {
                                this.pnlDotVOSArray[3] = 0;
                                this.pnlDotVOS4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[3] != 0)
                            {
                                this.pnlDotGainHighArray[3] = 0;
                                this.pnlDotGainHigh4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[3] != 0)
							{
								this.pnlDotVOTArray[3] = 0;
								this.pnlDotVOT4.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 4:
                            if (this.pnlDotVOSArray[4] != 0)
                            {
                                this.pnlDotVOSArray[4] = 0;
                                this.pnlDotVOS5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[4] != 0)
                            {
                                this.pnlDotGainHighArray[4] = 0;
                                this.pnlDotGainHigh5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[4] != 0)
							{
								this.pnlDotVOTArray[4] = 0;
								this.pnlDotVOT5.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 5:
                            if (this.pnlDotVOSArray[5] != 0)
                            {
                                this.pnlDotVOSArray[5] = 0;
                                this.pnlDotVOS6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[5] != 0)
                            {
                                this.pnlDotGainHighArray[5] = 0;
                                this.pnlDotGainHigh6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[5] != 0)
							{
								this.pnlDotVOTArray[5] = 0;
								this.pnlDotVOT6.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 6:
                            if (this.pnlDotVOSArray[6] != 0)
                            {
                                this.pnlDotVOSArray[6] = 0;
                                this.pnlDotVOS7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[6] != 0)
                            {
                                this.pnlDotGainHighArray[6] = 0;
                                this.pnlDotGainHigh7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[6] != 0)
							{
								this.pnlDotVOTArray[6] = 0;
								this.pnlDotVOT7.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 7:
                            if (this.pnlDotVOSArray[7] != 0)
                            {
                                this.pnlDotVOSArray[7] = 0;
                                this.pnlDotVOS8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[7] != 0)
                            {
                                this.pnlDotGainHighArray[7] = 0;
                                this.pnlDotGainHigh8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[7] != 0)
							{
								this.pnlDotVOTArray[7] = 0;
								this.pnlDotVOT8.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                    }
                }
                else if (this.myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[i] == 3)
                {
                    // FLOW LOW
                    switch (i)
                    {
                        case 0:
                            // Code 3 reds the status dot and records 3; the next switch also reds
                            // this path's GainHigh column.
                            if (this.pnlDotPathStatusArray[0] != 3)
                            {
                                this.pnlDotPathStatusArray[0] = 3;
                                this.pnlDotPathStatus1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 1:
                            if (this.pnlDotPathStatusArray[1] != 3)
                            {
                                this.pnlDotPathStatusArray[1] = 3;
                                this.pnlDotPathStatus2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 2:
                            if (this.pnlDotPathStatusArray[2] != 3)
                            {
                                this.pnlDotPathStatusArray[2] = 3;
                                this.pnlDotPathStatus3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 3:
                            if (this.pnlDotPathStatusArray[3] != 3)
                            {
                                this.pnlDotPathStatusArray[3] = 3;
                                this.pnlDotPathStatus4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 4:
                            if (this.pnlDotPathStatusArray[4] != 3)
                            {
                                this.pnlDotPathStatusArray[4] = 3;
                                this.pnlDotPathStatus5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 5:
                            if (this.pnlDotPathStatusArray[5] != 3)
                            {
                                this.pnlDotPathStatusArray[5] = 3;
                                this.pnlDotPathStatus6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 6:
                            if (this.pnlDotPathStatusArray[6] != 3)
                            {
                                this.pnlDotPathStatusArray[6] = 3;
                                this.pnlDotPathStatus7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 7:
                            if (this.pnlDotPathStatusArray[7] != 3)
                            {
                                this.pnlDotPathStatusArray[7] = 3;
                                this.pnlDotPathStatus8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                    }

                    // Code 3 is the only code that reds the GainHigh column, and it clears VOS and
                    // VOT. A path moving from 4 to 3 therefore moves its red from the VOS column
                    // to the GainHigh column in one call.
                    switch (i)
                    {
                        case 0:
                            if (this.pnlDotVOSArray[0] != 0)
                            {
                                this.pnlDotVOSArray[0] = 0;
                                this.pnlDotVOS1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            // pnlDotGainHighArray stores 3 to mark red, which is the value the
                            // reset tests in the other branches look for before painting green.
                            if (this.pnlDotGainHighArray[0] != 3)
                            {
                                this.pnlDotGainHighArray[0] = 3;
                                this.pnlDotGainHigh1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[0] != 0)
							{
								this.pnlDotVOTArray[0] = 0;
								this.pnlDotVOT1.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 1:
                            if (this.pnlDotVOSArray[1] != 0)
                            {
                                this.pnlDotVOSArray[1] = 0;
                                this.pnlDotVOS2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[1] != 3)
                            {
                                this.pnlDotGainHighArray[1] = 3;
                                // Path 2 with code 3 shows red in both its status and GainHigh
                                // columns, while its VOS and VOT dots are green.
                                this.pnlDotGainHigh2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[1] != 0)
							{
								this.pnlDotVOTArray[1] = 0;
								this.pnlDotVOT2.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 2:
                            if (this.pnlDotVOSArray[2] != 0)
                            {
                                this.pnlDotVOSArray[2] = 0;
                                this.pnlDotVOS3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[2] != 3)
                            {
                                this.pnlDotGainHighArray[2] = 3;
                                this.pnlDotGainHigh3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[2] != 0)
							{
								this.pnlDotVOTArray[2] = 0;
								this.pnlDotVOT3.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 3:
                            if (this.pnlDotVOSArray[3] != 0)
                            {
                                this.pnlDotVOSArray[3] = 0;
                                this.pnlDotVOS4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[3] != 3)
                            {
                                this.pnlDotGainHighArray[3] = 3;
                                this.pnlDotGainHigh4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[3] != 0)
							{
								this.pnlDotVOTArray[3] = 0;
								this.pnlDotVOT4.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 4:
                            if (this.pnlDotVOSArray[4] != 0)
                            {
                                this.pnlDotVOSArray[4] = 0;
                                this.pnlDotVOS5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[4] != 3)
                            {
                                this.pnlDotGainHighArray[4] = 3;
                                this.pnlDotGainHigh5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[4] != 0)
							{
								this.pnlDotVOTArray[4] = 0;
								this.pnlDotVOT5.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 5:
                            if (this.pnlDotVOSArray[5] != 0)
                            {
                                this.pnlDotVOSArray[5] = 0;
                                this.pnlDotVOS6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[5] != 3)
                            {
                                this.pnlDotGainHighArray[5] = 3;
                                this.pnlDotGainHigh6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[5] != 0)
							{
								this.pnlDotVOTArray[5] = 0;
								this.pnlDotVOT6.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 6:
                            if (this.pnlDotVOSArray[6] != 0)
                            {
                                this.pnlDotVOSArray[6] = 0;
                                this.pnlDotVOS7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[6] != 3)
                            {
                                this.pnlDotGainHighArray[6] = 3;
                                this.pnlDotGainHigh7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[6] != 0)
							{
								this.pnlDotVOTArray[6] = 0;
								this.pnlDotVOT7.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 7:
                            if (this.pnlDotVOSArray[7] != 0)
                            {
                                this.pnlDotVOSArray[7] = 0;
                                this.pnlDotVOS8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            if (this.pnlDotGainHighArray[7] != 3)
                            {
                                this.pnlDotGainHighArray[7] = 3;
                                this.pnlDotGainHigh8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[7] != 0)
							{
								this.pnlDotVOTArray[7] = 0;
								this.pnlDotVOT8.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                    }
                }
                else if (this.myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[i] == 4)
                {
                    //ULTRASONIC FAIL
                    switch (i)
                    {
                        case 0:
                            // Cached 4 records this code. The same array may hold 1, 2, 3 or 5
                            // from earlier calls; all of them are shown red, so only the stored
                            // number changes.
                            if (this.pnlDotPathStatusArray[0] != 4)
                            {
                                this.pnlDotPathStatusArray[0] = 4;
                                this.pnlDotPathStatus1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 1:
                            if (this.pnlDotPathStatusArray[1] != 4)
                            {
                                this.pnlDotPathStatusArray[1] = 4;
                                this.pnlDotPathStatus2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 2:
                            if (this.pnlDotPathStatusArray[2] != 4)
                            {
                                this.pnlDotPathStatusArray[2] = 4;
                                this.pnlDotPathStatus3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 3:
                            if (this.pnlDotPathStatusArray[3] != 4)
                            {
                                this.pnlDotPathStatusArray[3] = 4;
                                this.pnlDotPathStatus4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 4:
                            if (this.pnlDotPathStatusArray[4] != 4)
                            {
                                this.pnlDotPathStatusArray[4] = 4;
                                this.pnlDotPathStatus5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 5:
                            if (this.pnlDotPathStatusArray[5] != 4)
                            {
                                this.pnlDotPathStatusArray[5] = 4;
                                this.pnlDotPathStatus6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 6:
                            if (this.pnlDotPathStatusArray[6] != 4)
                            {
                                this.pnlDotPathStatusArray[6] = 4;
                                this.pnlDotPathStatus7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 7:
                            if (this.pnlDotPathStatusArray[7] != 4)
                            {
                                this.pnlDotPathStatusArray[7] = 4;
                                this.pnlDotPathStatus8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
		            }

                    // Code 4 is the only code that reds the VOS column; GainHigh and VOT return to
                    // green.
                    switch (i)
                    {
                        case 0:
                            // pnlDotVOSArray stores 4 for red. Trace: path 5, index 4, reporting 4
                            // on two calls sets pnlDotVOS5 red on the first and skips it on the
                            // second.
                            if (this.pnlDotVOSArray[0] != 4)
                            {
                                this.pnlDotVOSArray[0] = 4;
                                this.pnlDotVOS1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[0] != 0)
                            {
                                this.pnlDotGainHighArray[0] = 0;
                                this.pnlDotGainHigh1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[0] != 0)
							{
								this.pnlDotVOTArray[0] = 0;
								this.pnlDotVOT1.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 1:
                            if (this.pnlDotVOSArray[1] != 4)
                            {
                                this.pnlDotVOSArray[1] = 4;
                                this.pnlDotVOS2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[1] != 0)
                            {
                                this.pnlDotGainHighArray[1] = 0;
                                // Path 2 loses a GainHigh red left by code 3, because under code 4
                                // only VOS is red among the side columns.
                                this.pnlDotGainHigh2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[1] != 0)
							{
								this.pnlDotVOTArray[1] = 0;
								this.pnlDotVOT2.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 2:
                            if (this.pnlDotVOSArray[2] != 4)
                            {
                                this.pnlDotVOSArray[2] = 4;
                                this.pnlDotVOS3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[2] != 0)
                            {
                                this.pnlDotGainHighArray[2] = 0;
                                this.pnlDotGainHigh3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[2] != 0)
							{
								this.pnlDotVOTArray[2] = 0;
								this.pnlDotVOT3.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 3:
                            if (this.pnlDotVOSArray[3] != 4)
                            {
                                this.pnlDotVOSArray[3] = 4;
                                this.pnlDotVOS4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[3] != 0)
                            {
                                this.pnlDotGainHighArray[3] = 0;
                                this.pnlDotGainHigh4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[3] != 0)
							{
								this.pnlDotVOTArray[3] = 0;
								this.pnlDotVOT4.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 4:
                            if (this.pnlDotVOSArray[4] != 4)
                            {
                                this.pnlDotVOSArray[4] = 4;
                                this.pnlDotVOS5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[4] != 0)
                            {
                                this.pnlDotGainHighArray[4] = 0;
                                this.pnlDotGainHigh5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[4] != 0)
							{
								this.pnlDotVOTArray[4] = 0;
								this.pnlDotVOT5.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 5:
                            if (this.pnlDotVOSArray[5] != 4)
                            {
                                this.pnlDotVOSArray[5] = 4;
                                this.pnlDotVOS6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[5] != 0)
                            {
                                this.pnlDotGainHighArray[5] = 0;
                                this.pnlDotGainHigh6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[5] != 0)
							{
								this.pnlDotVOTArray[5] = 0;
								this.pnlDotVOT6.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 6:
                            if (this.pnlDotVOSArray[6] != 4)
                            {
                                this.pnlDotVOSArray[6] = 4;
                                this.pnlDotVOS7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[6] != 0)
                            {
                                this.pnlDotGainHighArray[6] = 0;
                                this.pnlDotGainHigh7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[6] != 0)
							{
								this.pnlDotVOTArray[6] = 0;
								this.pnlDotVOT7.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                        case 7:
                            if (this.pnlDotVOSArray[7] != 4)
                            {
                                this.pnlDotVOSArray[7] = 4;
                                this.pnlDotVOS8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            if (this.pnlDotGainHighArray[7] != 0)
                            {
                                this.pnlDotGainHighArray[7] = 0;
                                this.pnlDotGainHigh8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[7] != 0)
							{
								this.pnlDotVOTArray[7] = 0;
								this.pnlDotVOT8.BackgroundImage = AlroLix.Properties.Resources.greendot;
							}
                            //(P)VOT ---End
                            break;
                    }
                }
                else if (this.myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[i] == 5)
                {
                    // T-ULTRA FAIL
                    switch (i)
                    {
                        case 0:
                            // Code 5 reds the status dot; the next switch reds the VOT column.
                            if (this.pnlDotPathStatusArray[0] != 5)
                            {
                                this.pnlDotPathStatusArray[0] = 5;
                                this.pnlDotPathStatus1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 1:
                            if (this.pnlDotPathStatusArray[1] != 5)
                            {
                                this.pnlDotPathStatusArray[1] = 5;
                                this.pnlDotPathStatus2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 2:
                            if (this.pnlDotPathStatusArray[2] != 5)
                            {
                                this.pnlDotPathStatusArray[2] = 5;
                                this.pnlDotPathStatus3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 3:
                            if (this.pnlDotPathStatusArray[3] != 5)
                            {
                                this.pnlDotPathStatusArray[3] = 5;
                                this.pnlDotPathStatus4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 4:
                            if (this.pnlDotPathStatusArray[4] != 5)
                            {
                                this.pnlDotPathStatusArray[4] = 5;
                                this.pnlDotPathStatus5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 5:
                            if (this.pnlDotPathStatusArray[5] != 5)
                            {
                                this.pnlDotPathStatusArray[5] = 5;
                                this.pnlDotPathStatus6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 6:
                            if (this.pnlDotPathStatusArray[6] != 5)
                            {
                                this.pnlDotPathStatusArray[6] = 5;
                                this.pnlDotPathStatus7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                        case 7:
                            if (this.pnlDotPathStatusArray[7] != 5)
                            {
                                this.pnlDotPathStatusArray[7] = 5;
                                this.pnlDotPathStatus8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                            }
                            break;
                    }

                    // Among the side columns, code 5 reds only the VOT column and clears VOS and
                    // GainHigh.
                    switch (i)
                    {
                        case 0:
                            if (this.pnlDotVOSArray[0] != 0)
                            {
                                this.pnlDotVOSArray[0] = 0;
                                this.pnlDotVOS1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[0] != 0)
                            {
                                this.pnlDotGainHighArray[0] = 0;
                                this.pnlDotGainHigh1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
                            if (this.pnlDotVOTArray[0] != 5)
							{
								// pnlDotVOTArray stores 5 for red, the value the other branches
								// test before resetting to green.
								this.pnlDotVOTArray[0] = 5;
								this.pnlDotVOT1.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 1:
                            if (this.pnlDotVOSArray[1] != 0)
                            {
                                this.pnlDotVOSArray[1] = 0;
                                this.pnlDotVOS2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[1] != 0)
                            {
                                this.pnlDotGainHighArray[1] = 0;
                                this.pnlDotGainHigh2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }

                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[1] != 5)
							{
								this.pnlDotVOTArray[1] = 5;
								// Path 2 with code 5 shows red in its status and VOT columns; a
								// later code of 0, 1, 2, 3 or 4 clears this VOT dot.
								this.pnlDotVOT2.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 2:
                            if (this.pnlDotVOSArray[2] != 0)
                            {
                                this.pnlDotVOSArray[2] = 0;
                                this.pnlDotVOS3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[2] != 0)
                            {
                                this.pnlDotGainHighArray[2] = 0;
                                this.pnlDotGainHigh3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[2] != 5)
							{
								this.pnlDotVOTArray[2] = 5;
								this.pnlDotVOT3.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 3:
                            if (this.pnlDotVOSArray[3] != 0)
                            {
                                this.pnlDotVOSArray[3] = 0;
                                this.pnlDotVOS4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[3] != 0)
                            {
                                this.pnlDotGainHighArray[3] = 0;
                                this.pnlDotGainHigh4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[3] != 5)
							{
								this.pnlDotVOTArray[3] = 5;
								this.pnlDotVOT4.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 4:
                            if (this.pnlDotVOSArray[4] != 0)
                            {
                                this.pnlDotVOSArray[4] = 0;
                                this.pnlDotVOS5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[4] != 0)
                            {
                                this.pnlDotGainHighArray[4] = 0;
                                this.pnlDotGainHigh5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[4] != 5)
							{
								this.pnlDotVOTArray[4] = 5;
								this.pnlDotVOT5.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 5:
                            if (this.pnlDotVOSArray[5] != 0)
                            {
                                this.pnlDotVOSArray[5] = 0;
                                this.pnlDotVOS6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[5] != 0)
                            {
                                this.pnlDotGainHighArray[5] = 0;
                                this.pnlDotGainHigh6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[5] != 5)
							{
								this.pnlDotVOTArray[5] = 5;
								this.pnlDotVOT6.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 6:
                            if (this.pnlDotVOSArray[6] != 0)
                            {
                                this.pnlDotVOSArray[6] = 0;
                                this.pnlDotVOS7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[6] != 0)
                            {
                                this.pnlDotGainHighArray[6] = 0;
                                this.pnlDotGainHigh7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[6] != 5)
							{
								this.pnlDotVOTArray[6] = 5;
								this.pnlDotVOT7.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                        case 7:
                            if (this.pnlDotVOSArray[7] != 0)
                            {
                                this.pnlDotVOSArray[7] = 0;
                                this.pnlDotVOS8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            if (this.pnlDotGainHighArray[7] != 0)
                            {
                                this.pnlDotGainHighArray[7] = 0;
                                this.pnlDotGainHigh8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                            }
                            //(P)VOT ---Start
							if (this.pnlDotVOTArray[7] != 5)
							{
								this.pnlDotVOTArray[7] = 5;
								this.pnlDotVOT8.BackgroundImage = AlroLix.Properties.Resources.reddot;
							}
                            //(P)VOT ---End
                            break;
                    }
                }
            }

            //METER FAIL
            for (int i = 0; i < 8; i++)//i = path
            {
                // For each of the eight paths, bits 0 to 31 of METER_DATA_QUALITY_1_PATH_1_TO_8[i]
                // are tested, 256 tests per call. Only bits 0, 1, 2, 3, 5, 6, 7 and 8 have
                // columns; bit 4 and bits 9 to 31 change nothing.
                for (int j = 0; j < 32; j++)//j = bit
                {
                    // Example: a path word of 33, binary 100001, sets bits 0 and 5, so that path's
                    // velocity-not-valid and low SNR up dots go red and its other six columns go
                    // green.
                    if ((this.myMainScreen3G.MeterData.METER_DATA_QUALITY_1_PATH_1_TO_8[i] & (1 << j)) == (1 << j))
                    {
                        // The outer switch picks the column from the bit and the inner switch
                        // picks the path from i. Case numbers are bit positions, not the order of
                        // the columns on screen.
                        switch (j)
                        {
                            case 0:
                                // Path index i maps to panel number i + 1, as in the status
                                // section.
                                switch (i)
                                {
                                    case 0:
                                        // Every data-quality cache array uses 2 for red and 0 for
                                        // green, whatever bit it tracks.
                                        if (this.pnlDotVelocityNotValidArray[0] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[0] = 2;
                                            // The cache changes only on a transition, so a bit
                                            // that stays set over many calls assigns this image
                                            // once.
                                            this.pnlDotVelocityNotValid1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVelocityNotValidArray[1] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[1] = 2;
                                            this.pnlDotVelocityNotValid2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVelocityNotValidArray[2] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[2] = 2;
                                            this.pnlDotVelocityNotValid3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVelocityNotValidArray[3] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[3] = 2;
                                            this.pnlDotVelocityNotValid4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVelocityNotValidArray[4] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[4] = 2;
                                            this.pnlDotVelocityNotValid5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVelocityNotValidArray[5] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[5] = 2;
                                            this.pnlDotVelocityNotValid6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVelocityNotValidArray[6] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[6] = 2;
                                            this.pnlDotVelocityNotValid7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVelocityNotValidArray[7] != 2)
                                        {
                                            this.pnlDotVelocityNotValidArray[7] = 2;
                                            this.pnlDotVelocityNotValid8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 1:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 1 is the VOS up deviations column, cached in
                                        // pnlDotVOSUpDeviationsArray with the same 2 and 0 codes.
                                        if (this.pnlDotVOSUpDeviationsArray[0] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[0] = 2;
                                            this.pnlDotVOSUpDeviations1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVOSUpDeviationsArray[1] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[1] = 2;
                                            this.pnlDotVOSUpDeviations2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVOSUpDeviationsArray[2] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[2] = 2;
                                            this.pnlDotVOSUpDeviations3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVOSUpDeviationsArray[3] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[3] = 2;
                                            this.pnlDotVOSUpDeviations4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVOSUpDeviationsArray[4] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[4] = 2;
                                            this.pnlDotVOSUpDeviations5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVOSUpDeviationsArray[5] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[5] = 2;
                                            this.pnlDotVOSUpDeviations6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVOSUpDeviationsArray[6] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[6] = 2;
                                            this.pnlDotVOSUpDeviations7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVOSUpDeviationsArray[7] != 2)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[7] = 2;
                                            this.pnlDotVOSUpDeviations8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 2:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 2 is the VOS down deviations column, the partner of
                                        // bit 1.
                                        if (this.pnlDotVOSDownDeviationsArray[0] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[0] = 2;
                                            this.pnlDotVOSDownDeviations1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVOSDownDeviationsArray[1] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[1] = 2;
                                            this.pnlDotVOSDownDeviations2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVOSDownDeviationsArray[2] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[2] = 2;
                                            this.pnlDotVOSDownDeviations3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVOSDownDeviationsArray[3] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[3] = 2;
                                            this.pnlDotVOSDownDeviations4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVOSDownDeviationsArray[4] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[4] = 2;
                                            this.pnlDotVOSDownDeviations5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVOSDownDeviationsArray[5] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[5] = 2;
                                            this.pnlDotVOSDownDeviations6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVOSDownDeviationsArray[6] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[6] = 2;
                                            this.pnlDotVOSDownDeviations7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVOSDownDeviationsArray[7] != 2)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[7] = 2;
                                            this.pnlDotVOSDownDeviations8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 3:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 3 is velocity deviations. Bit 4 would come next but
                                        // has no case, so the next case is 5.
                                        if (this.pnlDotVelocityDeviationsArray[0] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[0] = 2;
                                            this.pnlDotVelocityDeviations1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVelocityDeviationsArray[1] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[1] = 2;
                                            this.pnlDotVelocityDeviations2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVelocityDeviationsArray[2] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[2] = 2;
                                            this.pnlDotVelocityDeviations3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVelocityDeviationsArray[3] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[3] = 2;
                                            this.pnlDotVelocityDeviations4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVelocityDeviationsArray[4] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[4] = 2;
                                            this.pnlDotVelocityDeviations5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVelocityDeviationsArray[5] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[5] = 2;
                                            this.pnlDotVelocityDeviations6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVelocityDeviationsArray[6] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[6] = 2;
                                            this.pnlDotVelocityDeviations7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVelocityDeviationsArray[7] != 2)
                                        {
                                            this.pnlDotVelocityDeviationsArray[7] = 2;
                                            this.pnlDotVelocityDeviations8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 5:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 5 is low SNR up, and bit 6 below is low SNR down.
                                        if (this.pnlDotLowSNRUpArray[0] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[0] = 2;
                                            this.pnlDotLowSNRUp1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotLowSNRUpArray[1] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[1] = 2;
                                            this.pnlDotLowSNRUp2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotLowSNRUpArray[2] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[2] = 2;
                                            this.pnlDotLowSNRUp3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotLowSNRUpArray[3] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[3] = 2;
                                            this.pnlDotLowSNRUp4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotLowSNRUpArray[4] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[4] = 2;
                                            this.pnlDotLowSNRUp5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotLowSNRUpArray[5] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[5] = 2;
                                            this.pnlDotLowSNRUp6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotLowSNRUpArray[6] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[6] = 2;
                                            this.pnlDotLowSNRUp7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotLowSNRUpArray[7] != 2)
                                        {
                                            this.pnlDotLowSNRUpArray[7] = 2;
                                            this.pnlDotLowSNRUp8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 6:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 6 reds the low SNR down dot. A path word of 96, bits
                                        // 5 and 6, reds both SNR columns for that path.
                                        if (this.pnlDotLowSNRDownArray[0] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[0] = 2;
                                            this.pnlDotLowSNRDown1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotLowSNRDownArray[1] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[1] = 2;
                                            this.pnlDotLowSNRDown2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotLowSNRDownArray[2] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[2] = 2;
                                            this.pnlDotLowSNRDown3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotLowSNRDownArray[3] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[3] = 2;
                                            this.pnlDotLowSNRDown4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotLowSNRDownArray[4] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[4] = 2;
                                            this.pnlDotLowSNRDown5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotLowSNRDownArray[5] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[5] = 2;
                                            this.pnlDotLowSNRDown6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotLowSNRDownArray[6] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[6] = 2;
                                            this.pnlDotLowSNRDown7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotLowSNRDownArray[7] != 2)
                                        {
                                            this.pnlDotLowSNRDownArray[7] = 2;
                                            this.pnlDotLowSNRDown8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 7:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 7 drives the gain split column.
                                        if (this.pnlDotGainSplitArray[0] != 2)
                                        {
                                            this.pnlDotGainSplitArray[0] = 2;
                                            this.pnlDotGainSplit1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotGainSplitArray[1] != 2)
                                        {
                                            this.pnlDotGainSplitArray[1] = 2;
                                            this.pnlDotGainSplit2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotGainSplitArray[2] != 2)
                                        {
                                            this.pnlDotGainSplitArray[2] = 2;
                                            this.pnlDotGainSplit3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotGainSplitArray[3] != 2)
                                        {
                                            this.pnlDotGainSplitArray[3] = 2;
                                            this.pnlDotGainSplit4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotGainSplitArray[4] != 2)
                                        {
                                            this.pnlDotGainSplitArray[4] = 2;
                                            this.pnlDotGainSplit5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotGainSplitArray[5] != 2)
                                        {
                                            this.pnlDotGainSplitArray[5] = 2;
                                            this.pnlDotGainSplit6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotGainSplitArray[6] != 2)
                                        {
                                            this.pnlDotGainSplitArray[6] = 2;
                                            this.pnlDotGainSplit7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotGainSplitArray[7] != 2)
                                        {
                                            this.pnlDotGainSplitArray[7] = 2;
                                            this.pnlDotGainSplit8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                            case 8:
                                switch (i)
                                {
                                    case 0:
                                        // Bit 8 is the highest bit shown, the no-signal column;
                                        // any bit set above it is ignored.
                                        if (this.pnlDotNoSignalArray[0] != 2)
                                        {
                                            this.pnlDotNoSignalArray[0] = 2;
                                            this.pnlDotNoSignal1.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotNoSignalArray[1] != 2)
                                        {
                                            this.pnlDotNoSignalArray[1] = 2;
                                            this.pnlDotNoSignal2.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotNoSignalArray[2] != 2)
                                        {
                                            this.pnlDotNoSignalArray[2] = 2;
                                            this.pnlDotNoSignal3.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotNoSignalArray[3] != 2)
                                        {
                                            this.pnlDotNoSignalArray[3] = 2;
                                            this.pnlDotNoSignal4.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotNoSignalArray[4] != 2)
                                        {
                                            this.pnlDotNoSignalArray[4] = 2;
                                            this.pnlDotNoSignal5.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotNoSignalArray[5] != 2)
                                        {
                                            this.pnlDotNoSignalArray[5] = 2;
                                            this.pnlDotNoSignal6.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotNoSignalArray[6] != 2)
                                        {
                                            this.pnlDotNoSignalArray[6] = 2;
                                            this.pnlDotNoSignal7.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotNoSignalArray[7] != 2)
                                        {
                                            this.pnlDotNoSignalArray[7] = 2;
                                            this.pnlDotNoSignal8.BackgroundImage = AlroLix.Properties.Resources.reddot;
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Clear-bit side: the same cases reset the cache to 0 and paint green, but
                        // only if the cache says red, so a column that stays clear assigns no
                        // image.
                        switch (j)
                        {
                            case 0:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotVelocityNotValidArray[0] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[0] = 0;
                                            // A path whose bit 0 clears gets its
                                            // velocity-not-valid dot back to green on the same
                                            // call.
                                            this.pnlDotVelocityNotValid1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVelocityNotValidArray[1] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[1] = 0;
                                            this.pnlDotVelocityNotValid2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVelocityNotValidArray[2] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[2] = 0;
                                            this.pnlDotVelocityNotValid3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVelocityNotValidArray[3] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[3] = 0;
                                            this.pnlDotVelocityNotValid4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVelocityNotValidArray[4] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[4] = 0;
                                            this.pnlDotVelocityNotValid5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVelocityNotValidArray[5] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[5] = 0;
                                            this.pnlDotVelocityNotValid6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVelocityNotValidArray[6] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[6] = 0;
                                            this.pnlDotVelocityNotValid7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVelocityNotValidArray[7] != 0)
                                        {
                                            this.pnlDotVelocityNotValidArray[7] = 0;
                                            this.pnlDotVelocityNotValid8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 1:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotVOSUpDeviationsArray[0] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[0] = 0;
                                            // Bit 1 clear resets the VOS up dot. Path words of 2
                                            // then 0 on two calls give red and then green.
                                            this.pnlDotVOSUpDeviations1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVOSUpDeviationsArray[1] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[1] = 0;
                                            this.pnlDotVOSUpDeviations2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVOSUpDeviationsArray[2] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[2] = 0;
                                            this.pnlDotVOSUpDeviations3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVOSUpDeviationsArray[3] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[3] = 0;
                                            this.pnlDotVOSUpDeviations4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVOSUpDeviationsArray[4] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[4] = 0;
                                            this.pnlDotVOSUpDeviations5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVOSUpDeviationsArray[5] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[5] = 0;
                                            this.pnlDotVOSUpDeviations6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVOSUpDeviationsArray[6] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[6] = 0;
                                            this.pnlDotVOSUpDeviations7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVOSUpDeviationsArray[7] != 0)
                                        {
                                            this.pnlDotVOSUpDeviationsArray[7] = 0;
                                            this.pnlDotVOSUpDeviations8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 2:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotVOSDownDeviationsArray[0] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[0] = 0;
                                            // Bit 2 clear resets the VOS down dot for path 1.
                                            this.pnlDotVOSDownDeviations1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVOSDownDeviationsArray[1] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[1] = 0;
                                            this.pnlDotVOSDownDeviations2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVOSDownDeviationsArray[2] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[2] = 0;
                                            this.pnlDotVOSDownDeviations3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVOSDownDeviationsArray[3] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[3] = 0;
                                            this.pnlDotVOSDownDeviations4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVOSDownDeviationsArray[4] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[4] = 0;
                                            this.pnlDotVOSDownDeviations5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVOSDownDeviationsArray[5] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[5] = 0;
                                            this.pnlDotVOSDownDeviations6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVOSDownDeviationsArray[6] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[6] = 0;
                                            this.pnlDotVOSDownDeviations7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVOSDownDeviationsArray[7] != 0)
                                        {
                                            this.pnlDotVOSDownDeviationsArray[7] = 0;
                                            this.pnlDotVOSDownDeviations8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 3:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotVelocityDeviationsArray[0] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[0] = 0;
                                            // Bit 3 clear resets velocity deviations. Bit 4 has no
                                            // reset either, matching the set side.
                                            this.pnlDotVelocityDeviations1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotVelocityDeviationsArray[1] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[1] = 0;
                                            this.pnlDotVelocityDeviations2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotVelocityDeviationsArray[2] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[2] = 0;
                                            this.pnlDotVelocityDeviations3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotVelocityDeviationsArray[3] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[3] = 0;
                                            this.pnlDotVelocityDeviations4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotVelocityDeviationsArray[4] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[4] = 0;
                                            this.pnlDotVelocityDeviations5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotVelocityDeviationsArray[5] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[5] = 0;
                                            this.pnlDotVelocityDeviations6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotVelocityDeviationsArray[6] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[6] = 0;
                                            this.pnlDotVelocityDeviations7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotVelocityDeviationsArray[7] != 0)
                                        {
                                            this.pnlDotVelocityDeviationsArray[7] = 0;
                                            this.pnlDotVelocityDeviations8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 5:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotLowSNRUpArray[0] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[0] = 0;
                                            // Bit 5 clear resets low SNR up; this switch lists the
                                            // same bits as the set switch so every red dot can be
                                            // cleared.
                                            this.pnlDotLowSNRUp1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotLowSNRUpArray[1] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[1] = 0;
                                            this.pnlDotLowSNRUp2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotLowSNRUpArray[2] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[2] = 0;
                                            this.pnlDotLowSNRUp3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotLowSNRUpArray[3] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[3] = 0;
                                            this.pnlDotLowSNRUp4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotLowSNRUpArray[4] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[4] = 0;
                                            this.pnlDotLowSNRUp5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotLowSNRUpArray[5] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[5] = 0;
                                            this.pnlDotLowSNRUp6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotLowSNRUpArray[6] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[6] = 0;
                                            this.pnlDotLowSNRUp7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotLowSNRUpArray[7] != 0)
                                        {
                                            this.pnlDotLowSNRUpArray[7] = 0;
                                            this.pnlDotLowSNRUp8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 6:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotLowSNRDownArray[0] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[0] = 0;
                                            // Bit 6 clear resets low SNR down for path 1.
                                            this.pnlDotLowSNRDown1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotLowSNRDownArray[1] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[1] = 0;
                                            this.pnlDotLowSNRDown2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotLowSNRDownArray[2] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[2] = 0;
                                            this.pnlDotLowSNRDown3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotLowSNRDownArray[3] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[3] = 0;
                                            this.pnlDotLowSNRDown4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotLowSNRDownArray[4] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[4] = 0;
                                            this.pnlDotLowSNRDown5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotLowSNRDownArray[5] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[5] = 0;
                                            this.pnlDotLowSNRDown6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotLowSNRDownArray[6] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[6] = 0;
                                            this.pnlDotLowSNRDown7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotLowSNRDownArray[7] != 0)
                                        {
                                            this.pnlDotLowSNRDownArray[7] = 0;
                                            this.pnlDotLowSNRDown8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 7:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotGainSplitArray[0] != 0)
                                        {
                                            this.pnlDotGainSplitArray[0] = 0;
                                            // Bit 7 clear resets the gain split dot.
                                            this.pnlDotGainSplit1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotGainSplitArray[1] != 0)
                                        {
                                            this.pnlDotGainSplitArray[1] = 0;
                                            this.pnlDotGainSplit2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotGainSplitArray[2] != 0)
                                        {
                                            this.pnlDotGainSplitArray[2] = 0;
                                            this.pnlDotGainSplit3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotGainSplitArray[3] != 0)
                                        {
                                            this.pnlDotGainSplitArray[3] = 0;
                                            this.pnlDotGainSplit4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotGainSplitArray[4] != 0)
                                        {
                                            this.pnlDotGainSplitArray[4] = 0;
                                            this.pnlDotGainSplit5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotGainSplitArray[5] != 0)
                                        {
                                            this.pnlDotGainSplitArray[5] = 0;
                                            this.pnlDotGainSplit6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotGainSplitArray[6] != 0)
                                        {
                                            this.pnlDotGainSplitArray[6] = 0;
                                            this.pnlDotGainSplit7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotGainSplitArray[7] != 0)
                                        {
                                            this.pnlDotGainSplitArray[7] = 0;
                                            this.pnlDotGainSplit8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                            case 8:
                                switch (i)
                                {
                                    case 0:
                                        if (this.pnlDotNoSignalArray[0] != 0)
                                        {
                                            this.pnlDotNoSignalArray[0] = 0;
                                            // Bit 8 clear resets the no-signal dot, the last
                                            // column shown.
                                            this.pnlDotNoSignal1.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 1:
                                        if (this.pnlDotNoSignalArray[1] != 0)
                                        {
                                            this.pnlDotNoSignalArray[1] = 0;
                                            this.pnlDotNoSignal2.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 2:
                                        if (this.pnlDotNoSignalArray[2] != 0)
                                        {
                                            this.pnlDotNoSignalArray[2] = 0;
                                            this.pnlDotNoSignal3.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 3:
                                        if (this.pnlDotNoSignalArray[3] != 0)
                                        {
                                            this.pnlDotNoSignalArray[3] = 0;
                                            this.pnlDotNoSignal4.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 4:
                                        if (this.pnlDotNoSignalArray[4] != 0)
                                        {
                                            this.pnlDotNoSignalArray[4] = 0;
                                            this.pnlDotNoSignal5.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 5:
                                        if (this.pnlDotNoSignalArray[5] != 0)
                                        {
                                            this.pnlDotNoSignalArray[5] = 0;
                                            this.pnlDotNoSignal6.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 6:
                                        if (this.pnlDotNoSignalArray[6] != 0)
                                        {
                                            this.pnlDotNoSignalArray[6] = 0;
                                            this.pnlDotNoSignal7.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                    case 7:
                                        if (this.pnlDotNoSignalArray[7] != 0)
                                        {
                                            this.pnlDotNoSignalArray[7] = 0;
                                            // Last reset in the table, path 8 no-signal. A new
                                            // data-quality column needs a case in both the set and
                                            // clear switches and a cache array with an entry for
                                            // each of the eight paths.
                                            this.pnlDotNoSignal8.BackgroundImage = AlroLix.Properties.Resources.greendot;
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
