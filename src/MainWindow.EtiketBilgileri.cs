/*
 * Loads one device model's saved settings from the application's Settings.Default into fields of
 * MainWindow, picking one of four fixed layouts by Data.CnnSettings.deviceModel. Each layout fills
 * EtiketArray with consecutive blocks of N slots (N is 8, 16, 24 or 32) and fills EtiketYazMik
 * with one entry per block, and then copies both arrays into EtiketYazMikTemp and EtiketArrayTemp.
 * It then uses the stored block number sablonN_no to copy that block's N slots into the strN_*
 * fields and its EtiketYazMik entry into sablonN_miktar. Font and margin values for the same model
 * are read last. All results land in shared fields, so code that reads them sees the outcome of
 * the most recent call.
 */
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;

namespace PelvoTo
{
    public partial class MainWindow : System.Windows.Window
    {
        #region Boç Plakalar
        /// <summary>
        /// Reads settings only and never saves them back. The widest cases set the size rules:
        /// EtiketArray must hold at least 128 slots (Anc_32 writes index 127) and EtiketYazMik at
        /// least 8 entries (Anc_08 writes index 7), or the assignments throw
        /// IndexOutOfRangeException. Each Temp array must be at least as long as its source, or
        /// Array.Copy throws ArgumentException. The strN_*, sablonN_*, sayfaN_miktar and
        /// font/margin fields hold Settings.Default values only after this has run for the current
        /// deviceModel.
        /// </summary>
        public void EtiketBilgileriOku()
        {
            #region
            // deviceModel selects exactly one block of assignments. With no default branch, a
            // value other than the four listed cases leaves every array, Temp copy and field
            // exactly as it was before the call.
            switch (Data.CnnSettings.deviceModel)
            {
                // Anc_08 layout: 8 blocks of 8 slots each, so 64 EtiketArray slots (0..63) and 8
                // EtiketYazMik entries, one per block. It is the only case that writes
                // EtiketYazMik[4] to EtiketYazMik[7].
                case Data.modelNo.Anc_08:
                    #region
                    // The setting suffix k goes to index k-1, so EtiketYazMik8_1 lands at index 0
                    // and EtiketYazMik8_8 at index 7. Block b (1-based) therefore finds its entry
                    // at b-1, which is the index used for sablon8_miktar below.
                    EtiketYazMik[0] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_1;
                    EtiketYazMik[1] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_2;
                    EtiketYazMik[2] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_3;
                    EtiketYazMik[3] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_4;
                    EtiketYazMik[4] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_5;
                    EtiketYazMik[5] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_6;
                    EtiketYazMik[6] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_7;
                    EtiketYazMik[7] = PelvoTo.Properties.Settings.Default.EtiketYazMik8_8;
                    // Block b owns slots (b-1)*8 to (b-1)*8+7. This first group is block 1:
                    // Etiket8_1..Etiket8_8 go to slots 0..7, because the setting number is always
                    // the slot index plus one.
                    EtiketArray[0] = PelvoTo.Properties.Settings.Default.Etiket8_1;
                    EtiketArray[1] = PelvoTo.Properties.Settings.Default.Etiket8_2;
                    EtiketArray[2] = PelvoTo.Properties.Settings.Default.Etiket8_3;
                    EtiketArray[3] = PelvoTo.Properties.Settings.Default.Etiket8_4;
                    EtiketArray[4] = PelvoTo.Properties.Settings.Default.Etiket8_5;
                    EtiketArray[5] = PelvoTo.Properties.Settings.Default.Etiket8_6;
                    EtiketArray[6] = PelvoTo.Properties.Settings.Default.Etiket8_7;
                    EtiketArray[7] = PelvoTo.Properties.Settings.Default.Etiket8_8;

                    // Block 2, slots 8..15 from Etiket8_9..Etiket8_16. Each blank-line group in
                    // this case is exactly one block, so reordering or dropping a line shifts what
                    // sablon8_no selects.
                    EtiketArray[8] = PelvoTo.Properties.Settings.Default.Etiket8_9;
                    EtiketArray[9] = PelvoTo.Properties.Settings.Default.Etiket8_10;
                    EtiketArray[10] = PelvoTo.Properties.Settings.Default.Etiket8_11;
                    EtiketArray[11] = PelvoTo.Properties.Settings.Default.Etiket8_12;
                    EtiketArray[12] = PelvoTo.Properties.Settings.Default.Etiket8_13;
                    EtiketArray[13] = PelvoTo.Properties.Settings.Default.Etiket8_14;
                    EtiketArray[14] = PelvoTo.Properties.Settings.Default.Etiket8_15;
                    EtiketArray[15] = PelvoTo.Properties.Settings.Default.Etiket8_16;

                    // Block 3, slots 16..23. For example, sablon8_no = 3 makes str8_1..str8_8 read
                    // exactly these eight slots.
                    EtiketArray[16] = PelvoTo.Properties.Settings.Default.Etiket8_17;
                    EtiketArray[17] = PelvoTo.Properties.Settings.Default.Etiket8_18;
                    EtiketArray[18] = PelvoTo.Properties.Settings.Default.Etiket8_19;
                    EtiketArray[19] = PelvoTo.Properties.Settings.Default.Etiket8_20;
                    EtiketArray[20] = PelvoTo.Properties.Settings.Default.Etiket8_21;
                    EtiketArray[21] = PelvoTo.Properties.Settings.Default.Etiket8_22;
                    EtiketArray[22] = PelvoTo.Properties.Settings.Default.Etiket8_23;
                    EtiketArray[23] = PelvoTo.Properties.Settings.Default.Etiket8_24;

                    // Block 4, slots 24..31, from Etiket8_25..Etiket8_32.
                    EtiketArray[24] = PelvoTo.Properties.Settings.Default.Etiket8_25;
                    EtiketArray[25] = PelvoTo.Properties.Settings.Default.Etiket8_26;
                    EtiketArray[26] = PelvoTo.Properties.Settings.Default.Etiket8_27;
                    EtiketArray[27] = PelvoTo.Properties.Settings.Default.Etiket8_28;
                    EtiketArray[28] = PelvoTo.Properties.Settings.Default.Etiket8_29;
                    EtiketArray[29] = PelvoTo.Properties.Settings.Default.Etiket8_30;
                    EtiketArray[30] = PelvoTo.Properties.Settings.Default.Etiket8_31;
                    EtiketArray[31] = PelvoTo.Properties.Settings.Default.Etiket8_32;

                    // Block 5, slots 32..39. Here the base offset is (5-1)*8 = 32.
                    EtiketArray[32] = PelvoTo.Properties.Settings.Default.Etiket8_33;
                    EtiketArray[33] = PelvoTo.Properties.Settings.Default.Etiket8_34;
                    EtiketArray[34] = PelvoTo.Properties.Settings.Default.Etiket8_35;
                    EtiketArray[35] = PelvoTo.Properties.Settings.Default.Etiket8_36;
                    EtiketArray[36] = PelvoTo.Properties.Settings.Default.Etiket8_37;
                    EtiketArray[37] = PelvoTo.Properties.Settings.Default.Etiket8_38;
                    EtiketArray[38] = PelvoTo.Properties.Settings.Default.Etiket8_39;
                    EtiketArray[39] = PelvoTo.Properties.Settings.Default.Etiket8_40;

                    // Block 6, slots 40..47, from Etiket8_41..Etiket8_48.
                    EtiketArray[40] = PelvoTo.Properties.Settings.Default.Etiket8_41;
                    EtiketArray[41] = PelvoTo.Properties.Settings.Default.Etiket8_42;
                    EtiketArray[42] = PelvoTo.Properties.Settings.Default.Etiket8_43;
                    EtiketArray[43] = PelvoTo.Properties.Settings.Default.Etiket8_44;
                    EtiketArray[44] = PelvoTo.Properties.Settings.Default.Etiket8_45;
                    EtiketArray[45] = PelvoTo.Properties.Settings.Default.Etiket8_46;
                    EtiketArray[46] = PelvoTo.Properties.Settings.Default.Etiket8_47;
                    EtiketArray[47] = PelvoTo.Properties.Settings.Default.Etiket8_48;

                    // Block 7, slots 48..55, from Etiket8_49..Etiket8_56.
                    EtiketArray[48] = PelvoTo.Properties.Settings.Default.Etiket8_49;
                    EtiketArray[49] = PelvoTo.Properties.Settings.Default.Etiket8_50;
                    EtiketArray[50] = PelvoTo.Properties.Settings.Default.Etiket8_51;
                    EtiketArray[51] = PelvoTo.Properties.Settings.Default.Etiket8_52;
                    EtiketArray[52] = PelvoTo.Properties.Settings.Default.Etiket8_53;
                    EtiketArray[53] = PelvoTo.Properties.Settings.Default.Etiket8_54;
                    EtiketArray[54] = PelvoTo.Properties.Settings.Default.Etiket8_55;
                    EtiketArray[55] = PelvoTo.Properties.Settings.Default.Etiket8_56;

                    // Block 8 is the last, slots 56..63. This case never touches slots 64 and up,
                    // so they keep whatever an earlier Anc_24 or Anc_32 call left there, and they
                    // are copied into EtiketArrayTemp in that state.
                    EtiketArray[56] = PelvoTo.Properties.Settings.Default.Etiket8_57;
                    EtiketArray[57] = PelvoTo.Properties.Settings.Default.Etiket8_58;
                    EtiketArray[58] = PelvoTo.Properties.Settings.Default.Etiket8_59;
                    EtiketArray[59] = PelvoTo.Properties.Settings.Default.Etiket8_60;
                    EtiketArray[60] = PelvoTo.Properties.Settings.Default.Etiket8_61;
                    EtiketArray[61] = PelvoTo.Properties.Settings.Default.Etiket8_62;
                    EtiketArray[62] = PelvoTo.Properties.Settings.Default.Etiket8_63;
                    EtiketArray[63] = PelvoTo.Properties.Settings.Default.Etiket8_64;

                    // sablon8_no is the 1-based block number and serves below as an index base.
                    // Only 1..8 lands inside the 64 slots loaded above.
                    sablon8_no = PelvoTo.Properties.Settings.Default.sablon8_no;
                    // sayfa8_miktar is stored only. Nothing in this method reads it back, and no
                    // other field depends on it.
                    sayfa8_miktar = PelvoTo.Properties.Settings.Default.sayfa8_miktar;

                    // Array.Copy copies EtiketYazMik.Length elements starting at index 0 of both
                    // arrays, so the whole array is copied, not just the eight entries written
                    // above. The copy takes element values, so a later assignment into an
                    // EtiketYazMik slot does not change EtiketYazMikTemp.
                    Array.Copy(EtiketYazMik, EtiketYazMikTemp, EtiketYazMik.Length);
                    // Snapshots the full EtiketArray the same way, including slots past 63 that
                    // this case did not load. Both snapshots are taken before the str8_* picks
                    // below, but those picks only read EtiketArray, so the order does not change
                    // either result.
                    Array.Copy(EtiketArray, EtiketArrayTemp, EtiketArray.Length);

                    // The base for block b is (b-1)*8. Example: sablon8_no = 3 gives base 16, so
                    // str8_1..str8_8 read slots 16..23, which were loaded from
                    // Etiket8_17..Etiket8_24. sablon8_no = 0 gives base -8 and throws
                    // IndexOutOfRangeException. A value of 9 or more reads slots beyond 63, which
                    // this case did not load.
                    str8_1 = EtiketArray[(sablon8_no - 1) * 8];
                    str8_2 = EtiketArray[(sablon8_no - 1) * 8 + 1];
                    str8_3 = EtiketArray[(sablon8_no - 1) * 8 + 2];
                    str8_4 = EtiketArray[(sablon8_no - 1) * 8 + 3];
                    str8_5 = EtiketArray[(sablon8_no - 1) * 8 + 4];
                    str8_6 = EtiketArray[(sablon8_no - 1) * 8 + 5];
                    str8_7 = EtiketArray[(sablon8_no - 1) * 8 + 6];
                    str8_8 = EtiketArray[(sablon8_no - 1) * 8 + 7];
                    // There is no *8 factor here, because EtiketYazMik holds one entry per block
                    // rather than one per slot. For example, sablon8_no = 3 reads EtiketYazMik[2],
                    // which was loaded from EtiketYazMik8_3. sablon8_no = 0 throws here too.
                    sablon8_miktar = EtiketYazMik[sablon8_no - 1];

                    // Font and margin values are copied from settings as they are, with no range
                    // check. There is one setting per value for the whole model, not one per
                    // block, so these do not depend on sablon8_no.
                    fontFamily8 = PelvoTo.Properties.Settings.Default.fontFamily8;
                    fontSize8 = PelvoTo.Properties.Settings.Default.fontSize8;
                    fontWeight8 = PelvoTo.Properties.Settings.Default.fontWeight8;
                    fontStyle8 = PelvoTo.Properties.Settings.Default.fontStyle8;
                    fontColor8 = PelvoTo.Properties.Settings.Default.fontColor8;
                    margin8 = PelvoTo.Properties.Settings.Default.margin8;
                    marginTop8 = PelvoTo.Properties.Settings.Default.marginTop8;
                    marginLeft8 = PelvoTo.Properties.Settings.Default.marginLeft8;
                    #endregion

                    // Leaving the switch here means the other models' fields (str16_*,
                    // fontFamily24 and so on) are neither read nor reset.
                    break;

                // Anc_16 layout: 4 blocks of 16 slots. That gives the same 64 EtiketArray slots
                // (0..63) as Anc_08, but only 4 EtiketYazMik entries.
                case Data.modelNo.Anc_16:
                    #region
                    // Only indexes 0..3 are written. EtiketYazMik[4] and up keep their earlier
                    // contents, for example values from a previous Anc_08 read, and are copied
                    // unchanged into EtiketYazMikTemp below.
                    EtiketYazMik[0] = PelvoTo.Properties.Settings.Default.EtiketYazMik16_1;
                    EtiketYazMik[1] = PelvoTo.Properties.Settings.Default.EtiketYazMik16_2;
                    EtiketYazMik[2] = PelvoTo.Properties.Settings.Default.EtiketYazMik16_3;
                    EtiketYazMik[3] = PelvoTo.Properties.Settings.Default.EtiketYazMik16_4;
                    // Block b owns slots (b-1)*16 to (b-1)*16+15. The blank-line groups of eight
                    // in this case are therefore half-blocks: this group and the next,
                    // Etiket16_1..Etiket16_16 in slots 0..15, form block 1.
                    EtiketArray[0] = PelvoTo.Properties.Settings.Default.Etiket16_1;
                    EtiketArray[1] = PelvoTo.Properties.Settings.Default.Etiket16_2;
                    EtiketArray[2] = PelvoTo.Properties.Settings.Default.Etiket16_3;
                    EtiketArray[3] = PelvoTo.Properties.Settings.Default.Etiket16_4;
                    EtiketArray[4] = PelvoTo.Properties.Settings.Default.Etiket16_5;
                    EtiketArray[5] = PelvoTo.Properties.Settings.Default.Etiket16_6;
                    EtiketArray[6] = PelvoTo.Properties.Settings.Default.Etiket16_7;
                    EtiketArray[7] = PelvoTo.Properties.Settings.Default.Etiket16_8;

                    EtiketArray[8] = PelvoTo.Properties.Settings.Default.Etiket16_9;
                    EtiketArray[9] = PelvoTo.Properties.Settings.Default.Etiket16_10;
                    EtiketArray[10] = PelvoTo.Properties.Settings.Default.Etiket16_11;
                    EtiketArray[11] = PelvoTo.Properties.Settings.Default.Etiket16_12;
                    EtiketArray[12] = PelvoTo.Properties.Settings.Default.Etiket16_13;
                    EtiketArray[13] = PelvoTo.Properties.Settings.Default.Etiket16_14;
                    EtiketArray[14] = PelvoTo.Properties.Settings.Default.Etiket16_15;
                    EtiketArray[15] = PelvoTo.Properties.Settings.Default.Etiket16_16;

                    // Slots 16..31 (Etiket16_17..Etiket16_32) form block 2.
                    EtiketArray[16] = PelvoTo.Properties.Settings.Default.Etiket16_17;
                    EtiketArray[17] = PelvoTo.Properties.Settings.Default.Etiket16_18;
                    EtiketArray[18] = PelvoTo.Properties.Settings.Default.Etiket16_19;
                    EtiketArray[19] = PelvoTo.Properties.Settings.Default.Etiket16_20;
                    EtiketArray[20] = PelvoTo.Properties.Settings.Default.Etiket16_21;
                    EtiketArray[21] = PelvoTo.Properties.Settings.Default.Etiket16_22;
                    EtiketArray[22] = PelvoTo.Properties.Settings.Default.Etiket16_23;
                    EtiketArray[23] = PelvoTo.Properties.Settings.Default.Etiket16_24;

                    EtiketArray[24] = PelvoTo.Properties.Settings.Default.Etiket16_25;
                    EtiketArray[25] = PelvoTo.Properties.Settings.Default.Etiket16_26;
                    EtiketArray[26] = PelvoTo.Properties.Settings.Default.Etiket16_27;
                    EtiketArray[27] = PelvoTo.Properties.Settings.Default.Etiket16_28;
                    EtiketArray[28] = PelvoTo.Properties.Settings.Default.Etiket16_29;
                    EtiketArray[29] = PelvoTo.Properties.Settings.Default.Etiket16_30;
                    EtiketArray[30] = PelvoTo.Properties.Settings.Default.Etiket16_31;
                    EtiketArray[31] = PelvoTo.Properties.Settings.Default.Etiket16_32;

                    // Slots 32..47 form block 3, with base offset (3-1)*16 = 32.
                    EtiketArray[32] = PelvoTo.Properties.Settings.Default.Etiket16_33;
                    EtiketArray[33] = PelvoTo.Properties.Settings.Default.Etiket16_34;
                    EtiketArray[34] = PelvoTo.Properties.Settings.Default.Etiket16_35;
                    EtiketArray[35] = PelvoTo.Properties.Settings.Default.Etiket16_36;
                    EtiketArray[36] = PelvoTo.Properties.Settings.Default.Etiket16_37;
                    EtiketArray[37] = PelvoTo.Properties.Settings.Default.Etiket16_38;
                    EtiketArray[38] = PelvoTo.Properties.Settings.Default.Etiket16_39;
                    EtiketArray[39] = PelvoTo.Properties.Settings.Default.Etiket16_40;

                    EtiketArray[40] = PelvoTo.Properties.Settings.Default.Etiket16_41;
                    EtiketArray[41] = PelvoTo.Properties.Settings.Default.Etiket16_42;
                    EtiketArray[42] = PelvoTo.Properties.Settings.Default.Etiket16_43;
                    EtiketArray[43] = PelvoTo.Properties.Settings.Default.Etiket16_44;
                    EtiketArray[44] = PelvoTo.Properties.Settings.Default.Etiket16_45;
                    EtiketArray[45] = PelvoTo.Properties.Settings.Default.Etiket16_46;
                    EtiketArray[46] = PelvoTo.Properties.Settings.Default.Etiket16_47;
                    EtiketArray[47] = PelvoTo.Properties.Settings.Default.Etiket16_48;

                    // Slots 48..63 form block 4, the last block of this layout. Slots past 63 are
                    // not written here and keep earlier values.
                    EtiketArray[48] = PelvoTo.Properties.Settings.Default.Etiket16_49;
                    EtiketArray[49] = PelvoTo.Properties.Settings.Default.Etiket16_50;
                    EtiketArray[50] = PelvoTo.Properties.Settings.Default.Etiket16_51;
                    EtiketArray[51] = PelvoTo.Properties.Settings.Default.Etiket16_52;
                    EtiketArray[52] = PelvoTo.Properties.Settings.Default.Etiket16_53;
                    EtiketArray[53] = PelvoTo.Properties.Settings.Default.Etiket16_54;
                    EtiketArray[54] = PelvoTo.Properties.Settings.Default.Etiket16_55;
                    EtiketArray[55] = PelvoTo.Properties.Settings.Default.Etiket16_56;

                    EtiketArray[56] = PelvoTo.Properties.Settings.Default.Etiket16_57;
                    EtiketArray[57] = PelvoTo.Properties.Settings.Default.Etiket16_58;
                    EtiketArray[58] = PelvoTo.Properties.Settings.Default.Etiket16_59;
                    EtiketArray[59] = PelvoTo.Properties.Settings.Default.Etiket16_60;
                    EtiketArray[60] = PelvoTo.Properties.Settings.Default.Etiket16_61;
                    EtiketArray[61] = PelvoTo.Properties.Settings.Default.Etiket16_62;
                    EtiketArray[62] = PelvoTo.Properties.Settings.Default.Etiket16_63;
                    EtiketArray[63] = PelvoTo.Properties.Settings.Default.Etiket16_64;

                    // sablon16_no is 1-based. With four blocks of 16, only 1..4 keeps the reads
                    // below inside the loaded slots 0..63.
                    sablon16_no = PelvoTo.Properties.Settings.Default.sablon16_no;
                    // Stored only; this method does not use sayfa16_miktar afterwards.
                    sayfa16_miktar = PelvoTo.Properties.Settings.Default.sayfa16_miktar;


                    // These are full-length snapshots, as in Anc_08. Entries this case skipped,
                    // such as EtiketYazMik[4..7] and EtiketArray slots past 63, are copied as they
                    // currently stand.
                    Array.Copy(EtiketYazMik, EtiketYazMikTemp, EtiketYazMik.Length);
                    Array.Copy(EtiketArray, EtiketArrayTemp, EtiketArray.Length);

                    // Example: sablon16_no = 4 gives base (4-1)*16 = 48, so str16_1 reads slot 48
                    // and str16_16 reads slot 63, the last slot loaded. sablon16_no = 5 would
                    // start at slot 64, outside the range this case filled. A value of 0 throws
                    // IndexOutOfRangeException.
                    str16_1 = EtiketArray[(sablon16_no - 1) * 16];
                    str16_2 = EtiketArray[(sablon16_no - 1) * 16 + 1];
                    str16_3 = EtiketArray[(sablon16_no - 1) * 16 + 2];
                    str16_4 = EtiketArray[(sablon16_no - 1) * 16 + 3];
                    str16_5 = EtiketArray[(sablon16_no - 1) * 16 + 4];
                    str16_6 = EtiketArray[(sablon16_no - 1) * 16 + 5];
                    str16_7 = EtiketArray[(sablon16_no - 1) * 16 + 6];
                    str16_8 = EtiketArray[(sablon16_no - 1) * 16 + 7];
                    str16_9 = EtiketArray[(sablon16_no - 1) * 16 + 8];
                    str16_10 = EtiketArray[(sablon16_no - 1) * 16 + 9];
                    str16_11 = EtiketArray[(sablon16_no - 1) * 16 + 10];
                    str16_12 = EtiketArray[(sablon16_no - 1) * 16 + 11];
                    str16_13 = EtiketArray[(sablon16_no - 1) * 16 + 12];
                    str16_14 = EtiketArray[(sablon16_no - 1) * 16 + 13];
                    str16_15 = EtiketArray[(sablon16_no - 1) * 16 + 14];
                    str16_16 = EtiketArray[(sablon16_no - 1) * 16 + 15];
                    // The entry index is one per block. For example, sablon16_no = 4 reads
                    // EtiketYazMik[3], loaded from EtiketYazMik16_4, which is the highest entry
                    // this case writes.
                    sablon16_miktar = EtiketYazMik[sablon16_no - 1];


                    // This is a separate font and margin set for Anc_16, read independently of the
                    // Anc_08 set and the other models' sets.
                    fontFamily16 = PelvoTo.Properties.Settings.Default.fontFamily16;
                    fontSize16 = PelvoTo.Properties.Settings.Default.fontSize16;
                    fontWeight16 = PelvoTo.Properties.Settings.Default.fontWeight16;
                    fontStyle16 = PelvoTo.Properties.Settings.Default.fontStyle16;
                    fontColor16 = PelvoTo.Properties.Settings.Default.fontColor16;
                    margin16 = PelvoTo.Properties.Settings.Default.margin16;
                    marginTop16 = PelvoTo.Properties.Settings.Default.marginTop16;
                    marginLeft16 = PelvoTo.Properties.Settings.Default.marginLeft16;
                    #endregion

                    // The fields of Anc_08, Anc_24 and Anc_32 keep whatever values they had
                    // before.
                    break;

                // Anc_24 layout: 4 blocks of 24 slots, giving 96 EtiketArray slots (0..95) and 4
                // EtiketYazMik entries.
                case Data.modelNo.Anc_24:
                    #region
                    // As in Anc_16, only the first four entries are written, one per block. Higher
                    // entries are left as they were.
                    EtiketYazMik[0] = PelvoTo.Properties.Settings.Default.EtiketYazMik24_1;
                    EtiketYazMik[1] = PelvoTo.Properties.Settings.Default.EtiketYazMik24_2;
                    EtiketYazMik[2] = PelvoTo.Properties.Settings.Default.EtiketYazMik24_3;
                    EtiketYazMik[3] = PelvoTo.Properties.Settings.Default.EtiketYazMik24_4;
                    // Block b owns slots (b-1)*24 to (b-1)*24+23. Each group of eight is a third
                    // of a block, so the first three groups, Etiket24_1..Etiket24_24 in slots
                    // 0..23, form block 1.
                    EtiketArray[0] = PelvoTo.Properties.Settings.Default.Etiket24_1;
                    EtiketArray[1] = PelvoTo.Properties.Settings.Default.Etiket24_2;
                    EtiketArray[2] = PelvoTo.Properties.Settings.Default.Etiket24_3;
                    EtiketArray[3] = PelvoTo.Properties.Settings.Default.Etiket24_4;
                    EtiketArray[4] = PelvoTo.Properties.Settings.Default.Etiket24_5;
                    EtiketArray[5] = PelvoTo.Properties.Settings.Default.Etiket24_6;
                    EtiketArray[6] = PelvoTo.Properties.Settings.Default.Etiket24_7;
                    EtiketArray[7] = PelvoTo.Properties.Settings.Default.Etiket24_8;

                    EtiketArray[8] = PelvoTo.Properties.Settings.Default.Etiket24_9;
                    EtiketArray[9] = PelvoTo.Properties.Settings.Default.Etiket24_10;
                    EtiketArray[10] = PelvoTo.Properties.Settings.Default.Etiket24_11;
                    EtiketArray[11] = PelvoTo.Properties.Settings.Default.Etiket24_12;
                    EtiketArray[12] = PelvoTo.Properties.Settings.Default.Etiket24_13;
                    EtiketArray[13] = PelvoTo.Properties.Settings.Default.Etiket24_14;
                    EtiketArray[14] = PelvoTo.Properties.Settings.Default.Etiket24_15;
                    EtiketArray[15] = PelvoTo.Properties.Settings.Default.Etiket24_16;

                    EtiketArray[16] = PelvoTo.Properties.Settings.Default.Etiket24_17;
                    EtiketArray[17] = PelvoTo.Properties.Settings.Default.Etiket24_18;
                    EtiketArray[18] = PelvoTo.Properties.Settings.Default.Etiket24_19;
                    EtiketArray[19] = PelvoTo.Properties.Settings.Default.Etiket24_20;
                    EtiketArray[20] = PelvoTo.Properties.Settings.Default.Etiket24_21;
                    EtiketArray[21] = PelvoTo.Properties.Settings.Default.Etiket24_22;
                    EtiketArray[22] = PelvoTo.Properties.Settings.Default.Etiket24_23;
                    EtiketArray[23] = PelvoTo.Properties.Settings.Default.Etiket24_24;

                    // Slots 24..47 (Etiket24_25..Etiket24_48) form block 2.
                    EtiketArray[24] = PelvoTo.Properties.Settings.Default.Etiket24_25;
                    EtiketArray[25] = PelvoTo.Properties.Settings.Default.Etiket24_26;
                    EtiketArray[26] = PelvoTo.Properties.Settings.Default.Etiket24_27;
                    EtiketArray[27] = PelvoTo.Properties.Settings.Default.Etiket24_28;
                    EtiketArray[28] = PelvoTo.Properties.Settings.Default.Etiket24_29;
                    EtiketArray[29] = PelvoTo.Properties.Settings.Default.Etiket24_30;
                    EtiketArray[30] = PelvoTo.Properties.Settings.Default.Etiket24_31;
                    EtiketArray[31] = PelvoTo.Properties.Settings.Default.Etiket24_32;

                    EtiketArray[32] = PelvoTo.Properties.Settings.Default.Etiket24_33;
                    EtiketArray[33] = PelvoTo.Properties.Settings.Default.Etiket24_34;
                    EtiketArray[34] = PelvoTo.Properties.Settings.Default.Etiket24_35;
                    EtiketArray[35] = PelvoTo.Properties.Settings.Default.Etiket24_36;
                    EtiketArray[36] = PelvoTo.Properties.Settings.Default.Etiket24_37;
                    EtiketArray[37] = PelvoTo.Properties.Settings.Default.Etiket24_38;
                    EtiketArray[38] = PelvoTo.Properties.Settings.Default.Etiket24_39;
                    EtiketArray[39] = PelvoTo.Properties.Settings.Default.Etiket24_40;

                    EtiketArray[40] = PelvoTo.Properties.Settings.Default.Etiket24_41;
                    EtiketArray[41] = PelvoTo.Properties.Settings.Default.Etiket24_42;
                    EtiketArray[42] = PelvoTo.Properties.Settings.Default.Etiket24_43;
                    EtiketArray[43] = PelvoTo.Properties.Settings.Default.Etiket24_44;
                    EtiketArray[44] = PelvoTo.Properties.Settings.Default.Etiket24_45;
                    EtiketArray[45] = PelvoTo.Properties.Settings.Default.Etiket24_46;
                    EtiketArray[46] = PelvoTo.Properties.Settings.Default.Etiket24_47;
                    EtiketArray[47] = PelvoTo.Properties.Settings.Default.Etiket24_48;

                    // Block 3 covers slots 48..71, running through the next three groups.
                    EtiketArray[48] = PelvoTo.Properties.Settings.Default.Etiket24_49;
                    EtiketArray[49] = PelvoTo.Properties.Settings.Default.Etiket24_50;
                    EtiketArray[50] = PelvoTo.Properties.Settings.Default.Etiket24_51;
                    EtiketArray[51] = PelvoTo.Properties.Settings.Default.Etiket24_52;
                    EtiketArray[52] = PelvoTo.Properties.Settings.Default.Etiket24_53;
                    EtiketArray[53] = PelvoTo.Properties.Settings.Default.Etiket24_54;
                    EtiketArray[54] = PelvoTo.Properties.Settings.Default.Etiket24_55;
                    EtiketArray[55] = PelvoTo.Properties.Settings.Default.Etiket24_56;

                    EtiketArray[56] = PelvoTo.Properties.Settings.Default.Etiket24_57;
                    EtiketArray[57] = PelvoTo.Properties.Settings.Default.Etiket24_58;
                    EtiketArray[58] = PelvoTo.Properties.Settings.Default.Etiket24_59;
                    EtiketArray[59] = PelvoTo.Properties.Settings.Default.Etiket24_60;
                    EtiketArray[60] = PelvoTo.Properties.Settings.Default.Etiket24_61;
                    EtiketArray[61] = PelvoTo.Properties.Settings.Default.Etiket24_62;
                    EtiketArray[62] = PelvoTo.Properties.Settings.Default.Etiket24_63;
                    EtiketArray[63] = PelvoTo.Properties.Settings.Default.Etiket24_64;

                    // From here on this case writes past slot 63, so EtiketArray needs at least 96
                    // slots for Anc_24. Slots 64..71 finish block 3.
                    EtiketArray[64] = PelvoTo.Properties.Settings.Default.Etiket24_65;
                    EtiketArray[65] = PelvoTo.Properties.Settings.Default.Etiket24_66;
                    EtiketArray[66] = PelvoTo.Properties.Settings.Default.Etiket24_67;
                    EtiketArray[67] = PelvoTo.Properties.Settings.Default.Etiket24_68;
                    EtiketArray[68] = PelvoTo.Properties.Settings.Default.Etiket24_69;
                    EtiketArray[69] = PelvoTo.Properties.Settings.Default.Etiket24_70;
                    EtiketArray[70] = PelvoTo.Properties.Settings.Default.Etiket24_71;
                    EtiketArray[71] = PelvoTo.Properties.Settings.Default.Etiket24_72;

                    // Slots 72..95 form block 4, the last block, ending with Etiket24_96 in slot
                    // 95.
                    EtiketArray[72] = PelvoTo.Properties.Settings.Default.Etiket24_73;
                    EtiketArray[73] = PelvoTo.Properties.Settings.Default.Etiket24_74;
                    EtiketArray[74] = PelvoTo.Properties.Settings.Default.Etiket24_75;
                    EtiketArray[75] = PelvoTo.Properties.Settings.Default.Etiket24_76;
                    EtiketArray[76] = PelvoTo.Properties.Settings.Default.Etiket24_77;
                    EtiketArray[77] = PelvoTo.Properties.Settings.Default.Etiket24_78;
                    EtiketArray[78] = PelvoTo.Properties.Settings.Default.Etiket24_79;
                    EtiketArray[79] = PelvoTo.Properties.Settings.Default.Etiket24_80;

                    EtiketArray[80] = PelvoTo.Properties.Settings.Default.Etiket24_81;
                    EtiketArray[81] = PelvoTo.Properties.Settings.Default.Etiket24_82;
                    EtiketArray[82] = PelvoTo.Properties.Settings.Default.Etiket24_83;
                    EtiketArray[83] = PelvoTo.Properties.Settings.Default.Etiket24_84;
                    EtiketArray[84] = PelvoTo.Properties.Settings.Default.Etiket24_85;
                    EtiketArray[85] = PelvoTo.Properties.Settings.Default.Etiket24_86;
                    EtiketArray[86] = PelvoTo.Properties.Settings.Default.Etiket24_87;
                    EtiketArray[87] = PelvoTo.Properties.Settings.Default.Etiket24_88;

                    EtiketArray[88] = PelvoTo.Properties.Settings.Default.Etiket24_89;
                    EtiketArray[89] = PelvoTo.Properties.Settings.Default.Etiket24_90;
                    EtiketArray[90] = PelvoTo.Properties.Settings.Default.Etiket24_91;
                    EtiketArray[91] = PelvoTo.Properties.Settings.Default.Etiket24_92;
                    EtiketArray[92] = PelvoTo.Properties.Settings.Default.Etiket24_93;
                    EtiketArray[93] = PelvoTo.Properties.Settings.Default.Etiket24_94;
                    EtiketArray[94] = PelvoTo.Properties.Settings.Default.Etiket24_95;
                    EtiketArray[95] = PelvoTo.Properties.Settings.Default.Etiket24_96;

                    // sablon24_no is 1-based and valid from 1 to 4. Block 4 gives base 72, and its
                    // last slot is 95.
                    sablon24_no = PelvoTo.Properties.Settings.Default.sablon24_no;
                    // sayfa24_miktar is stored only and is not used again in this method.
                    sayfa24_miktar = PelvoTo.Properties.Settings.Default.sayfa24_miktar;


                    // Full-array snapshots, as in the other cases. After an Anc_24 read, slots 96
                    // and up in EtiketArrayTemp can still hold values from an earlier Anc_32 read.
                    Array.Copy(EtiketYazMik, EtiketYazMikTemp, EtiketYazMik.Length);
                    Array.Copy(EtiketArray, EtiketArrayTemp, EtiketArray.Length);

                    // Example: sablon24_no = 2 gives base (2-1)*24 = 24, so str24_1 reads slot 24
                    // (Etiket24_25) and str24_24 reads slot 47 (Etiket24_48). A value of 0 throws;
                    // 5 or more reads past slot 95, which this case did not load.
                    str24_1 = EtiketArray[(sablon24_no - 1) * 24];
                    str24_2 = EtiketArray[(sablon24_no - 1) * 24 + 1];
                    str24_3 = EtiketArray[(sablon24_no - 1) * 24 + 2];
                    str24_4 = EtiketArray[(sablon24_no - 1) * 24 + 3];
                    str24_5 = EtiketArray[(sablon24_no - 1) * 24 + 4];
                    str24_6 = EtiketArray[(sablon24_no - 1) * 24 + 5];
                    str24_7 = EtiketArray[(sablon24_no - 1) * 24 + 6];
                    str24_8 = EtiketArray[(sablon24_no - 1) * 24 + 7];
                    str24_9 = EtiketArray[(sablon24_no - 1) * 24 + 8];
                    str24_10 = EtiketArray[(sablon24_no - 1) * 24 + 9];
                    str24_11 = EtiketArray[(sablon24_no - 1) * 24 + 10];
                    str24_12 = EtiketArray[(sablon24_no - 1) * 24 + 11];
                    str24_13 = EtiketArray[(sablon24_no - 1) * 24 + 12];
                    str24_14 = EtiketArray[(sablon24_no - 1) * 24 + 13];
                    str24_15 = EtiketArray[(sablon24_no - 1) * 24 + 14];
                    str24_16 = EtiketArray[(sablon24_no - 1) * 24 + 15];
                    str24_17 = EtiketArray[(sablon24_no - 1) * 24 + 16];
                    str24_18 = EtiketArray[(sablon24_no - 1) * 24 + 17];
                    str24_19 = EtiketArray[(sablon24_no - 1) * 24 + 18];
                    str24_20 = EtiketArray[(sablon24_no - 1) * 24 + 19];
                    str24_21 = EtiketArray[(sablon24_no - 1) * 24 + 20];
                    str24_22 = EtiketArray[(sablon24_no - 1) * 24 + 21];
                    str24_23 = EtiketArray[(sablon24_no - 1) * 24 + 22];
                    str24_24 = EtiketArray[(sablon24_no - 1) * 24 + 23];
                    // sablon24_no = 2 reads EtiketYazMik[1], which was loaded from
                    // EtiketYazMik24_2.
                    sablon24_miktar = EtiketYazMik[sablon24_no - 1];


                    // These are the Anc_24 font and margin values, copied from settings with no
                    // checks.
                    fontFamily24 = PelvoTo.Properties.Settings.Default.fontFamily24;
                    fontSize24 = PelvoTo.Properties.Settings.Default.fontSize24;
                    fontWeight24 = PelvoTo.Properties.Settings.Default.fontWeight24;
                    fontStyle24 = PelvoTo.Properties.Settings.Default.fontStyle24;
                    fontColor24 = PelvoTo.Properties.Settings.Default.fontColor24;
                    margin24 = PelvoTo.Properties.Settings.Default.margin24;
                    marginTop24 = PelvoTo.Properties.Settings.Default.marginTop24;
                    marginLeft24 = PelvoTo.Properties.Settings.Default.marginLeft24;
                    #endregion

                    // This ends the Anc_24 branch. No other model's fields are affected.
                    break;

                // Anc_32 layout: 4 blocks of 32 slots, the widest case, giving 128 EtiketArray
                // slots (0..127) and 4 EtiketYazMik entries.
                case Data.modelNo.Anc_32:
                    #region
                    // Only indexes 0..3 are written here, one entry per block.
                    EtiketYazMik[0] = PelvoTo.Properties.Settings.Default.EtiketYazMik32_1;
                    EtiketYazMik[1] = PelvoTo.Properties.Settings.Default.EtiketYazMik32_2;
                    EtiketYazMik[2] = PelvoTo.Properties.Settings.Default.EtiketYazMik32_3;
                    EtiketYazMik[3] = PelvoTo.Properties.Settings.Default.EtiketYazMik32_4;
                    // Block b owns slots (b-1)*32 to (b-1)*32+31, and four groups of eight make
                    // one block. Etiket32_1..Etiket32_32 fill block 1 in slots 0..31.
                    EtiketArray[0] = PelvoTo.Properties.Settings.Default.Etiket32_1;
                    EtiketArray[1] = PelvoTo.Properties.Settings.Default.Etiket32_2;
                    EtiketArray[2] = PelvoTo.Properties.Settings.Default.Etiket32_3;
                    EtiketArray[3] = PelvoTo.Properties.Settings.Default.Etiket32_4;
                    EtiketArray[4] = PelvoTo.Properties.Settings.Default.Etiket32_5;
                    EtiketArray[5] = PelvoTo.Properties.Settings.Default.Etiket32_6;
                    EtiketArray[6] = PelvoTo.Properties.Settings.Default.Etiket32_7;
                    EtiketArray[7] = PelvoTo.Properties.Settings.Default.Etiket32_8;

                    EtiketArray[8] = PelvoTo.Properties.Settings.Default.Etiket32_9;
                    EtiketArray[9] = PelvoTo.Properties.Settings.Default.Etiket32_10;
                    EtiketArray[10] = PelvoTo.Properties.Settings.Default.Etiket32_11;
                    EtiketArray[11] = PelvoTo.Properties.Settings.Default.Etiket32_12;
                    EtiketArray[12] = PelvoTo.Properties.Settings.Default.Etiket32_13;
                    EtiketArray[13] = PelvoTo.Properties.Settings.Default.Etiket32_14;
                    EtiketArray[14] = PelvoTo.Properties.Settings.Default.Etiket32_15;
                    EtiketArray[15] = PelvoTo.Properties.Settings.Default.Etiket32_16;

                    EtiketArray[16] = PelvoTo.Properties.Settings.Default.Etiket32_17;
                    EtiketArray[17] = PelvoTo.Properties.Settings.Default.Etiket32_18;
                    EtiketArray[18] = PelvoTo.Properties.Settings.Default.Etiket32_19;
                    EtiketArray[19] = PelvoTo.Properties.Settings.Default.Etiket32_20;
                    EtiketArray[20] = PelvoTo.Properties.Settings.Default.Etiket32_21;
                    EtiketArray[21] = PelvoTo.Properties.Settings.Default.Etiket32_22;
                    EtiketArray[22] = PelvoTo.Properties.Settings.Default.Etiket32_23;
                    EtiketArray[23] = PelvoTo.Properties.Settings.Default.Etiket32_24;

                    EtiketArray[24] = PelvoTo.Properties.Settings.Default.Etiket32_25;
                    EtiketArray[25] = PelvoTo.Properties.Settings.Default.Etiket32_26;
                    EtiketArray[26] = PelvoTo.Properties.Settings.Default.Etiket32_27;
                    EtiketArray[27] = PelvoTo.Properties.Settings.Default.Etiket32_28;
                    EtiketArray[28] = PelvoTo.Properties.Settings.Default.Etiket32_29;
                    EtiketArray[29] = PelvoTo.Properties.Settings.Default.Etiket32_30;
                    EtiketArray[30] = PelvoTo.Properties.Settings.Default.Etiket32_31;
                    EtiketArray[31] = PelvoTo.Properties.Settings.Default.Etiket32_32;

                    // Block 2 covers slots 32..63 (Etiket32_33..Etiket32_64).
                    EtiketArray[32] = PelvoTo.Properties.Settings.Default.Etiket32_33;
                    EtiketArray[33] = PelvoTo.Properties.Settings.Default.Etiket32_34;
                    EtiketArray[34] = PelvoTo.Properties.Settings.Default.Etiket32_35;
                    EtiketArray[35] = PelvoTo.Properties.Settings.Default.Etiket32_36;
                    EtiketArray[36] = PelvoTo.Properties.Settings.Default.Etiket32_37;
                    EtiketArray[37] = PelvoTo.Properties.Settings.Default.Etiket32_38;
                    EtiketArray[38] = PelvoTo.Properties.Settings.Default.Etiket32_39;
                    EtiketArray[39] = PelvoTo.Properties.Settings.Default.Etiket32_40;

                    EtiketArray[40] = PelvoTo.Properties.Settings.Default.Etiket32_41;
                    EtiketArray[41] = PelvoTo.Properties.Settings.Default.Etiket32_42;
                    EtiketArray[42] = PelvoTo.Properties.Settings.Default.Etiket32_43;
                    EtiketArray[43] = PelvoTo.Properties.Settings.Default.Etiket32_44;
                    EtiketArray[44] = PelvoTo.Properties.Settings.Default.Etiket32_45;
                    EtiketArray[45] = PelvoTo.Properties.Settings.Default.Etiket32_46;
                    EtiketArray[46] = PelvoTo.Properties.Settings.Default.Etiket32_47;
                    EtiketArray[47] = PelvoTo.Properties.Settings.Default.Etiket32_48;

                    EtiketArray[48] = PelvoTo.Properties.Settings.Default.Etiket32_49;
                    EtiketArray[49] = PelvoTo.Properties.Settings.Default.Etiket32_50;
                    EtiketArray[50] = PelvoTo.Properties.Settings.Default.Etiket32_51;
                    EtiketArray[51] = PelvoTo.Properties.Settings.Default.Etiket32_52;
                    EtiketArray[52] = PelvoTo.Properties.Settings.Default.Etiket32_53;
                    EtiketArray[53] = PelvoTo.Properties.Settings.Default.Etiket32_54;
                    EtiketArray[54] = PelvoTo.Properties.Settings.Default.Etiket32_55;
                    EtiketArray[55] = PelvoTo.Properties.Settings.Default.Etiket32_56;

                    EtiketArray[56] = PelvoTo.Properties.Settings.Default.Etiket32_57;
                    EtiketArray[57] = PelvoTo.Properties.Settings.Default.Etiket32_58;
                    EtiketArray[58] = PelvoTo.Properties.Settings.Default.Etiket32_59;
                    EtiketArray[59] = PelvoTo.Properties.Settings.Default.Etiket32_60;
                    EtiketArray[60] = PelvoTo.Properties.Settings.Default.Etiket32_61;
                    EtiketArray[61] = PelvoTo.Properties.Settings.Default.Etiket32_62;
                    EtiketArray[62] = PelvoTo.Properties.Settings.Default.Etiket32_63;
                    EtiketArray[63] = PelvoTo.Properties.Settings.Default.Etiket32_64;

                    // Block 3 covers slots 64..95 (Etiket32_65..Etiket32_96).
                    EtiketArray[64] = PelvoTo.Properties.Settings.Default.Etiket32_65;
                    EtiketArray[65] = PelvoTo.Properties.Settings.Default.Etiket32_66;
                    EtiketArray[66] = PelvoTo.Properties.Settings.Default.Etiket32_67;
                    EtiketArray[67] = PelvoTo.Properties.Settings.Default.Etiket32_68;
                    EtiketArray[68] = PelvoTo.Properties.Settings.Default.Etiket32_69;
                    EtiketArray[69] = PelvoTo.Properties.Settings.Default.Etiket32_70;
                    EtiketArray[70] = PelvoTo.Properties.Settings.Default.Etiket32_71;
                    EtiketArray[71] = PelvoTo.Properties.Settings.Default.Etiket32_72;

                    EtiketArray[72] = PelvoTo.Properties.Settings.Default.Etiket32_73;
                    EtiketArray[73] = PelvoTo.Properties.Settings.Default.Etiket32_74;
                    EtiketArray[74] = PelvoTo.Properties.Settings.Default.Etiket32_75;
                    EtiketArray[75] = PelvoTo.Properties.Settings.Default.Etiket32_76;
                    EtiketArray[76] = PelvoTo.Properties.Settings.Default.Etiket32_77;
                    EtiketArray[77] = PelvoTo.Properties.Settings.Default.Etiket32_78;
                    EtiketArray[78] = PelvoTo.Properties.Settings.Default.Etiket32_79;
                    EtiketArray[79] = PelvoTo.Properties.Settings.Default.Etiket32_80;

                    EtiketArray[80] = PelvoTo.Properties.Settings.Default.Etiket32_81;
                    EtiketArray[81] = PelvoTo.Properties.Settings.Default.Etiket32_82;
                    EtiketArray[82] = PelvoTo.Properties.Settings.Default.Etiket32_83;
                    EtiketArray[83] = PelvoTo.Properties.Settings.Default.Etiket32_84;
                    EtiketArray[84] = PelvoTo.Properties.Settings.Default.Etiket32_85;
                    EtiketArray[85] = PelvoTo.Properties.Settings.Default.Etiket32_86;
                    EtiketArray[86] = PelvoTo.Properties.Settings.Default.Etiket32_87;
                    EtiketArray[87] = PelvoTo.Properties.Settings.Default.Etiket32_88;

                    EtiketArray[88] = PelvoTo.Properties.Settings.Default.Etiket32_89;
                    EtiketArray[89] = PelvoTo.Properties.Settings.Default.Etiket32_90;
                    EtiketArray[90] = PelvoTo.Properties.Settings.Default.Etiket32_91;
                    EtiketArray[91] = PelvoTo.Properties.Settings.Default.Etiket32_92;
                    EtiketArray[92] = PelvoTo.Properties.Settings.Default.Etiket32_93;
                    EtiketArray[93] = PelvoTo.Properties.Settings.Default.Etiket32_94;
                    EtiketArray[94] = PelvoTo.Properties.Settings.Default.Etiket32_95;
                    EtiketArray[95] = PelvoTo.Properties.Settings.Default.Etiket32_96;

                    // Block 4 covers slots 96..127. Etiket32_128 going into slot 127 is the
                    // highest index any case writes, which is why EtiketArray must hold at least
                    // 128 slots.
                    EtiketArray[96] = PelvoTo.Properties.Settings.Default.Etiket32_97;
                    EtiketArray[97] = PelvoTo.Properties.Settings.Default.Etiket32_98;
                    EtiketArray[98] = PelvoTo.Properties.Settings.Default.Etiket32_99;
                    EtiketArray[99] = PelvoTo.Properties.Settings.Default.Etiket32_100;
                    EtiketArray[100] = PelvoTo.Properties.Settings.Default.Etiket32_101;
                    EtiketArray[101] = PelvoTo.Properties.Settings.Default.Etiket32_102;
                    EtiketArray[102] = PelvoTo.Properties.Settings.Default.Etiket32_103;
                    EtiketArray[103] = PelvoTo.Properties.Settings.Default.Etiket32_104;

                    EtiketArray[104] = PelvoTo.Properties.Settings.Default.Etiket32_105;
                    EtiketArray[105] = PelvoTo.Properties.Settings.Default.Etiket32_106;
                    EtiketArray[106] = PelvoTo.Properties.Settings.Default.Etiket32_107;
                    EtiketArray[107] = PelvoTo.Properties.Settings.Default.Etiket32_108;
                    EtiketArray[108] = PelvoTo.Properties.Settings.Default.Etiket32_109;
                    EtiketArray[109] = PelvoTo.Properties.Settings.Default.Etiket32_110;
                    EtiketArray[110] = PelvoTo.Properties.Settings.Default.Etiket32_111;
                    EtiketArray[111] = PelvoTo.Properties.Settings.Default.Etiket32_112;

                    EtiketArray[112] = PelvoTo.Properties.Settings.Default.Etiket32_113;
                    EtiketArray[113] = PelvoTo.Properties.Settings.Default.Etiket32_114;
                    EtiketArray[114] = PelvoTo.Properties.Settings.Default.Etiket32_115;
                    EtiketArray[115] = PelvoTo.Properties.Settings.Default.Etiket32_116;
                    EtiketArray[116] = PelvoTo.Properties.Settings.Default.Etiket32_117;
                    EtiketArray[117] = PelvoTo.Properties.Settings.Default.Etiket32_118;
                    EtiketArray[118] = PelvoTo.Properties.Settings.Default.Etiket32_119;
                    EtiketArray[119] = PelvoTo.Properties.Settings.Default.Etiket32_120;

                    EtiketArray[120] = PelvoTo.Properties.Settings.Default.Etiket32_121;
                    EtiketArray[121] = PelvoTo.Properties.Settings.Default.Etiket32_122;
                    EtiketArray[122] = PelvoTo.Properties.Settings.Default.Etiket32_123;
                    EtiketArray[123] = PelvoTo.Properties.Settings.Default.Etiket32_124;
                    EtiketArray[124] = PelvoTo.Properties.Settings.Default.Etiket32_125;
                    EtiketArray[125] = PelvoTo.Properties.Settings.Default.Etiket32_126;
                    EtiketArray[126] = PelvoTo.Properties.Settings.Default.Etiket32_127;
                    EtiketArray[127] = PelvoTo.Properties.Settings.Default.Etiket32_128;

                    // sablon32_no is 1-based and valid from 1 to 4. Block 4 gives base 96 and a
                    // last slot of 127.
                    sablon32_no = PelvoTo.Properties.Settings.Default.sablon32_no;
                    // Stored only, like the sayfaN_miktar fields of the other models.
                    sayfa32_miktar = PelvoTo.Properties.Settings.Default.sayfa32_miktar;


                    // Whole-array snapshots. Because this case writes every slot from 0 to 127,
                    // EtiketArrayTemp's first 128 slots all hold Anc_32 values afterwards.
                    Array.Copy(EtiketYazMik, EtiketYazMikTemp, EtiketYazMik.Length);
                    Array.Copy(EtiketArray, EtiketArrayTemp, EtiketArray.Length);

                    // Example: sablon32_no = 3 gives base (3-1)*32 = 64, so str32_1 reads slot 64
                    // (Etiket32_65) and str32_32 reads slot 95 (Etiket32_96). A value of 0 throws
                    // IndexOutOfRangeException.
                    str32_1 = EtiketArray[(sablon32_no - 1) * 32];
                    str32_2 = EtiketArray[(sablon32_no - 1) * 32 + 1];
                    str32_3 = EtiketArray[(sablon32_no - 1) * 32 + 2];
                    str32_4 = EtiketArray[(sablon32_no - 1) * 32 + 3];
                    str32_5 = EtiketArray[(sablon32_no - 1) * 32 + 4];
                    str32_6 = EtiketArray[(sablon32_no - 1) * 32 + 5];
                    str32_7 = EtiketArray[(sablon32_no - 1) * 32 + 6];
                    str32_8 = EtiketArray[(sablon32_no - 1) * 32 + 7];
                    str32_9 = EtiketArray[(sablon32_no - 1) * 32 + 8];
                    str32_10 = EtiketArray[(sablon32_no - 1) * 32 + 9];
                    str32_11 = EtiketArray[(sablon32_no - 1) * 32 + 10];
                    str32_12 = EtiketArray[(sablon32_no - 1) * 32 + 11];
                    str32_13 = EtiketArray[(sablon32_no - 1) * 32 + 12];
                    str32_14 = EtiketArray[(sablon32_no - 1) * 32 + 13];
                    str32_15 = EtiketArray[(sablon32_no - 1) * 32 + 14];
                    str32_16 = EtiketArray[(sablon32_no - 1) * 32 + 15];
                    str32_17 = EtiketArray[(sablon32_no - 1) * 32 + 16];
                    str32_18 = EtiketArray[(sablon32_no - 1) * 32 + 17];
                    str32_19 = EtiketArray[(sablon32_no - 1) * 32 + 18];
                    str32_20 = EtiketArray[(sablon32_no - 1) * 32 + 19];
                    str32_21 = EtiketArray[(sablon32_no - 1) * 32 + 20];
                    str32_22 = EtiketArray[(sablon32_no - 1) * 32 + 21];
                    str32_23 = EtiketArray[(sablon32_no - 1) * 32 + 22];
                    str32_24 = EtiketArray[(sablon32_no - 1) * 32 + 23];
                    str32_25 = EtiketArray[(sablon32_no - 1) * 32 + 24];
                    str32_26 = EtiketArray[(sablon32_no - 1) * 32 + 25];
                    str32_27 = EtiketArray[(sablon32_no - 1) * 32 + 26];
                    str32_28 = EtiketArray[(sablon32_no - 1) * 32 + 27];
                    str32_29 = EtiketArray[(sablon32_no - 1) * 32 + 28];
                    str32_30 = EtiketArray[(sablon32_no - 1) * 32 + 29];
                    str32_31 = EtiketArray[(sablon32_no - 1) * 32 + 30];
                    str32_32 = EtiketArray[(sablon32_no - 1) * 32 + 31];
                    // The entry index is one per block. For example, sablon32_no = 3 reads
                    // EtiketYazMik[2], which was loaded from EtiketYazMik32_3.
                    sablon32_miktar = EtiketYazMik[sablon32_no - 1];


                    // These are the Anc_32 font and margin values, following the same pattern as
                    // the other three models.
                    fontFamily32 = PelvoTo.Properties.Settings.Default.fontFamily32;
                    fontSize32 = PelvoTo.Properties.Settings.Default.fontSize32;
                    fontWeight32 = PelvoTo.Properties.Settings.Default.fontWeight32;
                    fontStyle32 = PelvoTo.Properties.Settings.Default.fontStyle32;
                    fontColor32 = PelvoTo.Properties.Settings.Default.fontColor32;
                    margin32 = PelvoTo.Properties.Settings.Default.margin32;
                    marginTop32 = PelvoTo.Properties.Settings.Default.marginTop32;
                    marginLeft32 = PelvoTo.Properties.Settings.Default.marginLeft32;
                    #endregion

                    // Last case. The method does nothing after the switch, so the only state that
                    // every case writes is EtiketYazMik, EtiketArray and their two Temp copies.
                    break;
            }
            #endregion
        }
        #endregion
    }
}
