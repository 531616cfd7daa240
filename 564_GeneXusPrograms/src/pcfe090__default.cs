/*
 * Supplies the row readers and parameter binders for a data store of 51 statements whose shared
 * table def is built once. getCursors fills def through cursorDefinitions and wraps each entry by
 * position, so the number a caller passes to getResults or setParameters is that entry's position.
 * Row readers exist only for the seventeen ForEachCursor positions, while every position has a
 * binder. Buffers and parameter arrays are matched purely by index and type. Any change to a
 * statement's columns or placeholders must therefore be mirrored both in the caller's arrays and
 * in the matching case here.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// What 430's pcfe090__default (its statements) lacks: the cursors in the statements' order, the
   /// reading of each row into the buffers pcfe090's initialize hands the provider, and the binding of
   /// the values its body passes (a null flag before each nullable value).
   /// </summary>
   public partial class pcfe090__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance. getCursors reads entries 0 to 50, so cursorDefinitions has to
      /// leave at least 51 statements here, in the order the case numbers below assume.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Builds a fresh cursor array on each call over the shared definitions. The
      /// ForEachCursor/UpdateCursor split lines up with getResults: every ForEachCursor position
      /// has a case there and no UpdateCursor position does. Turning a statement from one kind into
      /// the other therefore means adding or removing its getResults case as well.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is a static field that starts out null, so the indexing below depends on this call
         // having filled it first.
         cursorDefinitions();
         // Each read is followed by the updates that come after it: 3 then 4 and 5, 6 then 7, and
         // so on up to 33 then 34 to 36. Next, 37 is followed by four updates and 42 by five. The
         // list ends with 48, 49 and 50: read, update, read.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new UpdateCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new UpdateCursor(def[35])
          ,new UpdateCursor(def[36])
          ,new ForEachCursor(def[37])
          ,new UpdateCursor(def[38])
          ,new UpdateCursor(def[39])
          ,new UpdateCursor(def[40])
          ,new UpdateCursor(def[41])
          ,new ForEachCursor(def[42])
          ,new UpdateCursor(def[43])
          ,new UpdateCursor(def[44])
          ,new UpdateCursor(def[45])
          ,new UpdateCursor(def[46])
          ,new UpdateCursor(def[47])
          ,new ForEachCursor(def[48])
          ,new UpdateCursor(def[49])
          ,new ForEachCursor(def[50])
         };
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffers. Column ordinals count from 1 and buffer
      /// slots from 0. Each slot is a one-element typed array owned by the caller, and the value
      /// goes into element 0, where the caller reads it back. Each cast throws InvalidCastException
      /// if the caller placed an array of another type at that index, so this layout and the
      /// caller's buffer list must agree slot for slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only ForEachCursor positions have cases. Any other cursor number leaves the buffers
         // untouched and returns normally.
         switch ( cursor )
         {
               // Five columns with no null checks: a long, an int, text, a short and text go to
               // buf[0] through buf[4]. No flag records whether any of them was NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
               // Reads 148 columns into 231 slots. A column's slot is its ordinal minus one plus
               // the number of nullable columns before it, because every wasNull flag takes the
               // slot right after its value. So column 3 lands in buf[2] with its flag in buf[3],
               // and column 4 moves on to buf[4]. By column 148, all 83 flags lie before it,
               // giving buf[230]. Adding or removing a nullable column shifts every later slot by
               // two.
               case 1 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((int[]) buf[9])[0] = rslt.getInt(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  ((string[]) buf[14])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((string[]) buf[16])[0] = rslt.getString(13, 2);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  ((string[]) buf[18])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((short[]) buf[20])[0] = rslt.getShort(15);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((long[]) buf[22])[0] = rslt.getLong(16);
                  ((string[]) buf[23])[0] = rslt.getVarchar(17);
                  ((string[]) buf[24])[0] = rslt.getVarchar(18);
                  ((string[]) buf[25])[0] = rslt.getVarchar(19);
                  ((string[]) buf[26])[0] = rslt.getVarchar(20);
                  ((string[]) buf[27])[0] = rslt.getVarchar(21);
                  ((string[]) buf[28])[0] = rslt.getVarchar(22);
                  ((string[]) buf[29])[0] = rslt.getVarchar(23);
                  ((string[]) buf[30])[0] = rslt.getVarchar(24);
                  ((string[]) buf[31])[0] = rslt.getVarchar(25);
                  ((string[]) buf[32])[0] = rslt.getVarchar(26);
                  ((short[]) buf[33])[0] = rslt.getShort(27);
                  ((bool[]) buf[34])[0] = rslt.wasNull(27);
                  ((short[]) buf[35])[0] = rslt.getShort(28);
                  ((bool[]) buf[36])[0] = rslt.wasNull(28);
                  ((string[]) buf[37])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[38])[0] = rslt.wasNull(29);
                  ((short[]) buf[39])[0] = rslt.getShort(30);
                  ((DateTime[]) buf[40])[0] = rslt.getGXDate(31);
                  ((short[]) buf[41])[0] = rslt.getShort(32);
                  ((short[]) buf[42])[0] = rslt.getShort(33);
                  ((DateTime[]) buf[43])[0] = rslt.getGXDate(34);
                  ((DateTime[]) buf[44])[0] = rslt.getGXDate(35);
                  ((DateTime[]) buf[45])[0] = rslt.getGXDate(36);
                  ((DateTime[]) buf[46])[0] = rslt.getGXDateTime(37);
                  ((bool[]) buf[47])[0] = rslt.wasNull(37);
                  ((DateTime[]) buf[48])[0] = rslt.getGXDate(38);
                  ((string[]) buf[49])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[50])[0] = rslt.wasNull(39);
                  ((short[]) buf[51])[0] = rslt.getShort(40);
                  ((long[]) buf[52])[0] = rslt.getLong(41);
                  ((bool[]) buf[53])[0] = rslt.wasNull(41);
                  ((short[]) buf[54])[0] = rslt.getShort(42);
                  ((short[]) buf[55])[0] = rslt.getShort(43);
                  ((string[]) buf[56])[0] = rslt.getString(44, 12);
                  ((long[]) buf[57])[0] = rslt.getLong(45);
                  ((short[]) buf[58])[0] = rslt.getShort(46);
                  ((bool[]) buf[59])[0] = rslt.wasNull(46);
                  ((string[]) buf[60])[0] = rslt.getVarchar(47);
                  ((bool[]) buf[61])[0] = rslt.wasNull(47);
                  ((string[]) buf[62])[0] = rslt.getVarchar(48);
                  ((bool[]) buf[63])[0] = rslt.wasNull(48);
                  ((long[]) buf[64])[0] = rslt.getLong(49);
                  ((bool[]) buf[65])[0] = rslt.wasNull(49);
                  ((long[]) buf[66])[0] = rslt.getLong(50);
                  ((int[]) buf[67])[0] = rslt.getInt(51);
                  ((string[]) buf[68])[0] = rslt.getVarchar(52);
                  ((short[]) buf[69])[0] = rslt.getShort(53);
                  ((long[]) buf[70])[0] = rslt.getLong(54);
                  ((short[]) buf[71])[0] = rslt.getShort(55);
                  ((bool[]) buf[72])[0] = rslt.wasNull(55);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDate(56);
                  ((bool[]) buf[74])[0] = rslt.wasNull(56);
                  ((string[]) buf[75])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[76])[0] = rslt.wasNull(57);
                  ((short[]) buf[77])[0] = rslt.getShort(58);
                  ((bool[]) buf[78])[0] = rslt.wasNull(58);
                  ((DateTime[]) buf[79])[0] = rslt.getGXDateTime(59);
                  ((bool[]) buf[80])[0] = rslt.getBool(60);
                  ((bool[]) buf[81])[0] = rslt.wasNull(60);
                  ((short[]) buf[82])[0] = rslt.getShort(61);
                  ((bool[]) buf[83])[0] = rslt.wasNull(61);
                  ((short[]) buf[84])[0] = rslt.getShort(62);
                  ((bool[]) buf[85])[0] = rslt.wasNull(62);
                  ((decimal[]) buf[86])[0] = rslt.getDecimal(63);
                  ((bool[]) buf[87])[0] = rslt.wasNull(63);
                  ((Guid[]) buf[88])[0] = rslt.getGuid(64);
                  ((bool[]) buf[89])[0] = rslt.wasNull(64);
                  ((string[]) buf[90])[0] = rslt.getVarchar(65);
                  ((bool[]) buf[91])[0] = rslt.wasNull(65);
                  ((string[]) buf[92])[0] = rslt.getVarchar(66);
                  ((bool[]) buf[93])[0] = rslt.wasNull(66);
                  ((string[]) buf[94])[0] = rslt.getVarchar(67);
                  ((bool[]) buf[95])[0] = rslt.wasNull(67);
                  ((string[]) buf[96])[0] = rslt.getVarchar(68);
                  ((bool[]) buf[97])[0] = rslt.wasNull(68);
                  ((string[]) buf[98])[0] = rslt.getString(69, 2);
                  ((bool[]) buf[99])[0] = rslt.wasNull(69);
                  ((string[]) buf[100])[0] = rslt.getVarchar(70);
                  ((bool[]) buf[101])[0] = rslt.wasNull(70);
                  ((string[]) buf[102])[0] = rslt.getVarchar(71);
                  ((bool[]) buf[103])[0] = rslt.wasNull(71);
                  ((string[]) buf[104])[0] = rslt.getVarchar(72);
                  ((bool[]) buf[105])[0] = rslt.wasNull(72);
                  ((short[]) buf[106])[0] = rslt.getShort(73);
                  ((bool[]) buf[107])[0] = rslt.wasNull(73);
                  ((long[]) buf[108])[0] = rslt.getLong(74);
                  ((bool[]) buf[109])[0] = rslt.wasNull(74);
                  ((bool[]) buf[110])[0] = rslt.getBool(75);
                  ((bool[]) buf[111])[0] = rslt.wasNull(75);
                  ((string[]) buf[112])[0] = rslt.getVarchar(76);
                  ((bool[]) buf[113])[0] = rslt.wasNull(76);
                  ((long[]) buf[114])[0] = rslt.getLong(77);
                  ((bool[]) buf[115])[0] = rslt.wasNull(77);
                  ((long[]) buf[116])[0] = rslt.getLong(78);
                  ((bool[]) buf[117])[0] = rslt.wasNull(78);
                  ((long[]) buf[118])[0] = rslt.getLong(79);
                  ((bool[]) buf[119])[0] = rslt.wasNull(79);
                  ((string[]) buf[120])[0] = rslt.getLongVarchar(80);
                  ((bool[]) buf[121])[0] = rslt.wasNull(80);
                  ((string[]) buf[122])[0] = rslt.getVarchar(81);
                  ((bool[]) buf[123])[0] = rslt.wasNull(81);
                  ((long[]) buf[124])[0] = rslt.getLong(82);
                  ((bool[]) buf[125])[0] = rslt.wasNull(82);
                  ((string[]) buf[126])[0] = rslt.getVarchar(83);
                  ((bool[]) buf[127])[0] = rslt.wasNull(83);
                  ((string[]) buf[128])[0] = rslt.getVarchar(84);
                  ((bool[]) buf[129])[0] = rslt.wasNull(84);
                  ((short[]) buf[130])[0] = rslt.getShort(85);
                  ((bool[]) buf[131])[0] = rslt.wasNull(85);
                  ((short[]) buf[132])[0] = rslt.getShort(86);
                  ((bool[]) buf[133])[0] = rslt.wasNull(86);
                  ((short[]) buf[134])[0] = rslt.getShort(87);
                  ((bool[]) buf[135])[0] = rslt.wasNull(87);
                  ((int[]) buf[136])[0] = rslt.getInt(88);
                  ((bool[]) buf[137])[0] = rslt.wasNull(88);
                  ((decimal[]) buf[138])[0] = rslt.getDecimal(89);
                  ((bool[]) buf[139])[0] = rslt.wasNull(89);
                  ((decimal[]) buf[140])[0] = rslt.getDecimal(90);
                  ((bool[]) buf[141])[0] = rslt.wasNull(90);
                  ((short[]) buf[142])[0] = rslt.getShort(91);
                  ((bool[]) buf[143])[0] = rslt.wasNull(91);
                  ((DateTime[]) buf[144])[0] = rslt.getGXDate(92);
                  ((bool[]) buf[145])[0] = rslt.wasNull(92);
                  ((int[]) buf[146])[0] = rslt.getInt(93);
                  ((bool[]) buf[147])[0] = rslt.wasNull(93);
                  ((string[]) buf[148])[0] = rslt.getVarchar(94);
                  ((bool[]) buf[149])[0] = rslt.wasNull(94);
                  ((int[]) buf[150])[0] = rslt.getInt(95);
                  ((bool[]) buf[151])[0] = rslt.wasNull(95);
                  ((short[]) buf[152])[0] = rslt.getShort(96);
                  ((bool[]) buf[153])[0] = rslt.wasNull(96);
                  ((string[]) buf[154])[0] = rslt.getVarchar(97);
                  ((bool[]) buf[155])[0] = rslt.wasNull(97);
                  ((string[]) buf[156])[0] = rslt.getVarchar(98);
                  ((bool[]) buf[157])[0] = rslt.wasNull(98);
                  ((decimal[]) buf[158])[0] = rslt.getDecimal(99);
                  ((bool[]) buf[159])[0] = rslt.wasNull(99);
                  ((string[]) buf[160])[0] = rslt.getVarchar(100);
                  ((bool[]) buf[161])[0] = rslt.wasNull(100);
                  ((decimal[]) buf[162])[0] = rslt.getDecimal(101);
                  ((bool[]) buf[163])[0] = rslt.wasNull(101);
                  ((string[]) buf[164])[0] = rslt.getVarchar(102);
                  ((bool[]) buf[165])[0] = rslt.wasNull(102);
                  ((decimal[]) buf[166])[0] = rslt.getDecimal(103);
                  ((bool[]) buf[167])[0] = rslt.wasNull(103);
                  ((decimal[]) buf[168])[0] = rslt.getDecimal(104);
                  ((bool[]) buf[169])[0] = rslt.wasNull(104);
                  ((string[]) buf[170])[0] = rslt.getString(105, 1);
                  ((bool[]) buf[171])[0] = rslt.wasNull(105);
                  ((short[]) buf[172])[0] = rslt.getShort(106);
                  ((bool[]) buf[173])[0] = rslt.wasNull(106);
                  ((DateTime[]) buf[174])[0] = rslt.getGXDateTime(107);
                  ((bool[]) buf[175])[0] = rslt.wasNull(107);
                  ((long[]) buf[176])[0] = rslt.getLong(108);
                  ((bool[]) buf[177])[0] = rslt.wasNull(108);
                  ((string[]) buf[178])[0] = rslt.getVarchar(109);
                  ((bool[]) buf[179])[0] = rslt.wasNull(109);
                  ((string[]) buf[180])[0] = rslt.getVarchar(110);
                  ((bool[]) buf[181])[0] = rslt.wasNull(110);
                  ((string[]) buf[182])[0] = rslt.getVarchar(111);
                  ((bool[]) buf[183])[0] = rslt.wasNull(111);
                  ((string[]) buf[184])[0] = rslt.getString(112, 2);
                  ((bool[]) buf[185])[0] = rslt.wasNull(112);
                  ((string[]) buf[186])[0] = rslt.getVarchar(113);
                  ((bool[]) buf[187])[0] = rslt.wasNull(113);
                  ((short[]) buf[188])[0] = rslt.getShort(114);
                  ((bool[]) buf[189])[0] = rslt.wasNull(114);
                  ((string[]) buf[190])[0] = rslt.getString(115, 12);
                  ((bool[]) buf[191])[0] = rslt.wasNull(115);
                  ((short[]) buf[192])[0] = rslt.getShort(116);
                  ((long[]) buf[193])[0] = rslt.getLong(117);
                  ((bool[]) buf[194])[0] = rslt.wasNull(117);
                  ((DateTime[]) buf[195])[0] = rslt.getGXDateTime(118);
                  ((bool[]) buf[196])[0] = rslt.wasNull(118);
                  ((bool[]) buf[197])[0] = rslt.getBool(119);
                  ((short[]) buf[198])[0] = rslt.getShort(120);
                  ((bool[]) buf[199])[0] = rslt.wasNull(120);
                  ((string[]) buf[200])[0] = rslt.getVarchar(121);
                  ((bool[]) buf[201])[0] = rslt.wasNull(121);
                  ((short[]) buf[202])[0] = rslt.getShort(122);
                  ((bool[]) buf[203])[0] = rslt.wasNull(122);
                  ((string[]) buf[204])[0] = rslt.getVarchar(123);
                  ((bool[]) buf[205])[0] = rslt.wasNull(123);
                  ((short[]) buf[206])[0] = rslt.getShort(124);
                  ((string[]) buf[207])[0] = rslt.getVarchar(125);
                  ((short[]) buf[208])[0] = rslt.getShort(126);
                  ((long[]) buf[209])[0] = rslt.getLong(127);
                  ((string[]) buf[210])[0] = rslt.getVarchar(128);
                  ((decimal[]) buf[211])[0] = rslt.getDecimal(129);
                  ((decimal[]) buf[212])[0] = rslt.getDecimal(130);
                  ((decimal[]) buf[213])[0] = rslt.getDecimal(131);
                  ((string[]) buf[214])[0] = rslt.getLongVarchar(132);
                  ((decimal[]) buf[215])[0] = rslt.getDecimal(133);
                  ((decimal[]) buf[216])[0] = rslt.getDecimal(134);
                  ((decimal[]) buf[217])[0] = rslt.getDecimal(135);
                  ((decimal[]) buf[218])[0] = rslt.getDecimal(136);
                  ((decimal[]) buf[219])[0] = rslt.getDecimal(137);
                  ((decimal[]) buf[220])[0] = rslt.getDecimal(138);
                  ((decimal[]) buf[221])[0] = rslt.getDecimal(139);
                  ((short[]) buf[222])[0] = rslt.getShort(140);
                  ((short[]) buf[223])[0] = rslt.getShort(141);
                  ((decimal[]) buf[224])[0] = rslt.getDecimal(142);
                  ((decimal[]) buf[225])[0] = rslt.getDecimal(143);
                  ((decimal[]) buf[226])[0] = rslt.getDecimal(144);
                  ((decimal[]) buf[227])[0] = rslt.getDecimal(145);
                  ((decimal[]) buf[228])[0] = rslt.getDecimal(146);
                  ((decimal[]) buf[229])[0] = rslt.getDecimal(147);
                  ((decimal[]) buf[230])[0] = rslt.getDecimal(148);
                  // Columns 13, 44, 69, 105, 112 and 115 were read with getString and a fixed
                  // length (2, 12, 2, 1, 2, 12) instead of getVarchar. Columns 80 and 132 used
                  // getLongVarchar, column 64 was read as a Guid, and columns 60, 75 and 119 as
                  // bools; of those three, only 119 keeps no null flag. Columns 124 to 148 carry
                  // no flags, so they fill buf[206] to buf[230] one slot each.
                  return;
               // Seven columns, with no null flags kept. The first four have the same shapes, in
               // order, as the four leading parameters in setParameters: a number read with
               // getLong where the parameter is a Decimal, then a short, text and an int. That
               // four-column start recurs in every read case from 6 to 33.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               // Twenty-three columns into 26 slots. Only columns 5, 8 and 16 are nullable, so
               // column 8's decimal goes to buf[8] with its flag in buf[9], and columns 9 to 15
               // then fill buf[10] to buf[16] without gaps.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(12);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(14);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(15);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[18])[0] = rslt.wasNull(16);
                  ((string[]) buf[19])[0] = rslt.getVarchar(17);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(18);
                  ((string[]) buf[21])[0] = rslt.getVarchar(19);
                  ((string[]) buf[22])[0] = rslt.getVarchar(20);
                  ((string[]) buf[23])[0] = rslt.getVarchar(21);
                  ((short[]) buf[24])[0] = rslt.getShort(22);
                  ((short[]) buf[25])[0] = rslt.getShort(23);
                  // Column 16's flag in buf[18] pushes the last seven columns to buf[19] through
                  // buf[25].
                  return;
               // Eight columns and no null flags, so slot n holds column n+1.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Long, short, text, int, short, decimal, short, short into buf[0] to buf[7], with
               // nothing flagged for null.
               case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Reader and parameter binding are both identical to cursor 11's, so any difference
               // between the two statements lies only in def.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Thirteen columns, 16 slots. Columns 6, 7 and 11 carry flags, so column 8 starts
               // at buf[9] and column 12 at buf[14].
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((string[]) buf[14])[0] = rslt.getVarchar(12);
                  ((short[]) buf[15])[0] = rslt.getShort(13);
                  return;
               // Nine columns with no flags, in the same type order as case 27: long, short, text,
               // int, decimal, short, text, short, short.
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // Eleven columns with no null flags. Column 5 is a short and column 6 a decimal,
               // the reverse of cases 21 and 27, so reusing one case's buffer list for the other
               // would throw at the casts.
               case 24 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
               // Same types in the same slots as case 21.
               case 27 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
               // Eleven columns with no flags; column 5 is a date read with getGXDate into buf[4],
               // and columns 6 and 7 are text and an int.
               case 30 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  return;
               // Nineteen columns, 29 slots. Ten columns are nullable (5, 6, 7 and 9 to 15), so
               // the flag-free columns 16 to 19 land in buf[25] to buf[28].
               case 33 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((string[]) buf[15])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((long[]) buf[17])[0] = rslt.getLong(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((string[]) buf[19])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  ((short[]) buf[21])[0] = rslt.getShort(14);
                  ((bool[]) buf[22])[0] = rslt.wasNull(14);
                  ((short[]) buf[23])[0] = rslt.getShort(15);
                  ((bool[]) buf[24])[0] = rslt.wasNull(15);
                  ((short[]) buf[25])[0] = rslt.getShort(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDateTime(18);
                  ((long[]) buf[28])[0] = rslt.getLong(19);
                  return;
               // Unlike the reads above, this row does not start with the long, short, text, int
               // group: text comes first, then an int, a short and two longs, all without flags.
               case 37 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Twenty-two columns into 40 slots, 18 of them nullable. Only columns 4, 19, 20 and
               // 22 have no flags. Columns 15 and 16 are fixed-length strings of 12, column 18 is
               // long text, and columns 13 and 14 are date-times.
               case 42 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((long[]) buf[17])[0] = rslt.getLong(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((long[]) buf[19])[0] = rslt.getLong(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((long[]) buf[21])[0] = rslt.getLong(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDateTime(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 12);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 12);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getLongVarchar(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((short[]) buf[36])[0] = rslt.getShort(20);
                  ((long[]) buf[37])[0] = rslt.getLong(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((long[]) buf[39])[0] = rslt.getLong(22);
                  return;
               // Five flag-free numeric columns: two longs, then three ints.
               case 48 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               // A single int column that may be NULL. buf[0] receives whatever getInt yields even
               // for NULL, so the flag in buf[1] is the only way to tell NULL from a value.
               case 50 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

      /// <summary>
      /// Binds one statement's placeholders by 1-based ordinal from the caller's parms array. A
      /// nullable ordinal uses two slots and a plain ordinal one, so the parms index runs ahead of
      /// the ordinal by the number of nullable ordinals already bound. Each flag is unboxed with
      /// (bool). That throws InvalidCastException if the slot holds anything but a boxed bool, and
      /// NullReferenceException if it holds null.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Every cursor number from 0 to 50 has a case, reads and updates alike. A number outside
         // that range binds nothing and returns normally.
         switch ( cursor )
         {
               // Four values, none of which can be sent as NULL, so parms[n] binds ordinal n+1.
               case 0 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  stmt.SetParameter(3, parms[2]);
                  stmt.SetParameter(4, parms[3]);
                  return;
               // Same binding as cursor 0; this is the statement whose rows getResults case 1
               // reads.
               case 1 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  stmt.SetParameter(3, parms[2]);
                  stmt.SetParameter(4, parms[3]);
                  return;
               // The widest binding: 148 ordinals from 235 parms slots, 87 of them nullable. The
               // caller's array must therefore hold exactly that layout, with each flag placed
               // before its value.
               case 2 :
                  // Ordinals 1 to 4 are the nullable Decimal, SmallInt, VarChar and Int group held
                  // in parms[0] to parms[7]. The same four open every binding from cursor 2 to
                  // cursor 36, so callers of all those statements lay out parms[0] to parms[7]
                  // alike.
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  // Ordinals 5 to 7 are still nullable here, unlike most later cursors, where
                  // everything after the four-ordinal group is plain. Ordinal 7's value therefore
                  // ends at parms[13].
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.VarChar ); else stmt.SetParameter(5, parms[9]);
                  if ( (bool)parms[10] ) stmt.setNull( 6 , SqlDbType.VarChar ); else stmt.SetParameter(6, parms[11]);
                  if ( (bool)parms[12] ) stmt.setNull( 7 , SqlDbType.SmallInt ); else stmt.SetParameter(7, parms[13]);
                  // Ordinals 8 to 11 are plain and take parms[14] to parms[17], one slot each,
                  // with no flag consulted.
                  stmt.SetParameter(8, parms[14]);
                  stmt.SetParameter(9, parms[15]);
                  stmt.SetParameter(10, parms[16]);
                  stmt.SetParameter(11, parms[17]);
                  // Ordinal 12's flag is parms[18] and its value parms[19]. Had ordinal 12 been
                  // plain, every later index up to parms[234] would move down by one.
                  if ( (bool)parms[18] ) stmt.setNull( 12 , SqlDbType.Decimal ); else stmt.SetParameter(12, parms[19]);
                  // Ordinal 13 is plain, so its value sits at parms[20], right after ordinal 12's
                  // pair.
                  stmt.SetParameter(13, parms[20]);
                  if ( (bool)parms[21] ) stmt.setNull( 14 , SqlDbType.VarChar ); else stmt.SetParameter(14, parms[22]);
                  // Plain and nullable ordinals alternate here: 14 uses parms[21] and [22], 15
                  // uses parms[23], 16 uses [24] and [25], 17 uses [26], and 18 uses [27] and
                  // [28].
                  stmt.SetParameter(15, parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 16 , SqlDbType.Decimal ); else stmt.SetParameter(16, parms[25]);
                  stmt.SetParameter(17, parms[26]);
                  // A NULL here is sent typed as SqlDbType.DateTime; the type passed to setNull is
                  // what the provider gives the NULL parameter.
                  if ( (bool)parms[27] ) stmt.setNull( 18 , SqlDbType.DateTime ); else stmt.SetParameter(18, parms[28]);
                  // Ordinals 19 to 25 are plain and read parms[29] to parms[35] in order.
                  stmt.SetParameter(19, parms[29]);
                  stmt.SetParameter(20, parms[30]);
                  stmt.SetParameter(21, parms[31]);
                  stmt.SetParameter(22, parms[32]);
                  stmt.SetParameter(23, parms[33]);
                  stmt.SetParameter(24, parms[34]);
                  stmt.SetParameter(25, parms[35]);
                  // Three nullable ordinals, 26 to 28, take parms[36] to parms[41].
                  if ( (bool)parms[36] ) stmt.setNull( 26 , SqlDbType.VarChar ); else stmt.SetParameter(26, parms[37]);
                  if ( (bool)parms[38] ) stmt.setNull( 27 , SqlDbType.SmallInt ); else stmt.SetParameter(27, parms[39]);
                  if ( (bool)parms[40] ) stmt.setNull( 28 , SqlDbType.SmallInt ); else stmt.SetParameter(28, parms[41]);
                  // Another plain stretch: ordinals 29 to 39 read parms[42] to parms[52], one slot
                  // each.
                  stmt.SetParameter(29, parms[42]);
                  stmt.SetParameter(30, parms[43]);
                  stmt.SetParameter(31, parms[44]);
                  stmt.SetParameter(32, parms[45]);
                  stmt.SetParameter(33, parms[46]);
                  stmt.SetParameter(34, parms[47]);
                  stmt.SetParameter(35, parms[48]);
                  stmt.SetParameter(36, parms[49]);
                  stmt.SetParameter(37, parms[50]);
                  stmt.SetParameter(38, parms[51]);
                  stmt.SetParameter(39, parms[52]);
                  // Ordinals 40 to 43 are nullable. Ordinal 42 is the first whose NULL goes as
                  // Char rather than VarChar; ordinals 88, 91, 98 and 134 do the same.
                  if ( (bool)parms[53] ) stmt.setNull( 40 , SqlDbType.SmallInt ); else stmt.SetParameter(40, parms[54]);
                  if ( (bool)parms[55] ) stmt.setNull( 41 , SqlDbType.VarChar ); else stmt.SetParameter(41, parms[56]);
                  if ( (bool)parms[57] ) stmt.setNull( 42 , SqlDbType.Char ); else stmt.SetParameter(42, parms[58]);
                  if ( (bool)parms[59] ) stmt.setNull( 43 , SqlDbType.VarChar ); else stmt.SetParameter(43, parms[60]);
                  // Ordinals 44 to 49 are plain, parms[61] to parms[66].
                  stmt.SetParameter(44, parms[61]);
                  stmt.SetParameter(45, parms[62]);
                  stmt.SetParameter(46, parms[63]);
                  stmt.SetParameter(47, parms[64]);
                  stmt.SetParameter(48, parms[65]);
                  stmt.SetParameter(49, parms[66]);
                  // Ordinals 50 to 52 are nullable VarChar, with flags at parms[67], parms[69] and
                  // parms[71].
                  if ( (bool)parms[67] ) stmt.setNull( 50 , SqlDbType.VarChar ); else stmt.SetParameter(50, parms[68]);
                  if ( (bool)parms[69] ) stmt.setNull( 51 , SqlDbType.VarChar ); else stmt.SetParameter(51, parms[70]);
                  if ( (bool)parms[71] ) stmt.setNull( 52 , SqlDbType.VarChar ); else stmt.SetParameter(52, parms[72]);
                  // The longest plain run: ordinals 53 to 79 bind parms[73] to parms[99], each
                  // slot passed as is with no flag checked.
                  stmt.SetParameter(53, parms[73]);
                  stmt.SetParameter(54, parms[74]);
                  stmt.SetParameter(55, parms[75]);
                  stmt.SetParameter(56, parms[76]);
                  stmt.SetParameter(57, parms[77]);
                  stmt.SetParameter(58, parms[78]);
                  stmt.SetParameter(59, parms[79]);
                  stmt.SetParameter(60, parms[80]);
                  stmt.SetParameter(61, parms[81]);
                  stmt.SetParameter(62, parms[82]);
                  stmt.SetParameter(63, parms[83]);
                  stmt.SetParameter(64, parms[84]);
                  stmt.SetParameter(65, parms[85]);
                  stmt.SetParameter(66, parms[86]);
                  stmt.SetParameter(67, parms[87]);
                  stmt.SetParameter(68, parms[88]);
                  stmt.SetParameter(69, parms[89]);
                  stmt.SetParameter(70, parms[90]);
                  stmt.SetParameter(71, parms[91]);
                  stmt.SetParameter(72, parms[92]);
                  stmt.SetParameter(73, parms[93]);
                  stmt.SetParameter(74, parms[94]);
                  stmt.SetParameter(75, parms[95]);
                  stmt.SetParameter(76, parms[96]);
                  stmt.SetParameter(77, parms[97]);
                  stmt.SetParameter(78, parms[98]);
                  stmt.SetParameter(79, parms[99]);
                  // Flags resume at ordinal 80 (parms[100]) and cover every remaining ordinal
                  // except 84, 87 and 144.
                  if ( (bool)parms[100] ) stmt.setNull( 80 , SqlDbType.VarChar ); else stmt.SetParameter(80, parms[101]);
                  if ( (bool)parms[102] ) stmt.setNull( 81 , SqlDbType.SmallInt ); else stmt.SetParameter(81, parms[103]);
                  if ( (bool)parms[104] ) stmt.setNull( 82 , SqlDbType.VarChar ); else stmt.SetParameter(82, parms[105]);
                  if ( (bool)parms[106] ) stmt.setNull( 83 , SqlDbType.SmallInt ); else stmt.SetParameter(83, parms[107]);
                  // Ordinal 84 is plain, so ordinal 85's flag follows directly at parms[109].
                  stmt.SetParameter(84, parms[108]);
                  if ( (bool)parms[109] ) stmt.setNull( 85 , SqlDbType.DateTime ); else stmt.SetParameter(85, parms[110]);
                  if ( (bool)parms[111] ) stmt.setNull( 86 , SqlDbType.Decimal ); else stmt.SetParameter(86, parms[112]);
                  // Ordinal 87 is plain at parms[113], putting ordinal 88's flag at parms[114].
                  stmt.SetParameter(87, parms[113]);
                  // From ordinal 88 through 143 every ordinal is nullable, so ordinal n's value
                  // sits at parms[2n − 61] with its flag just before it. For example, ordinal 99
                  // uses parms[136] and parms[137].
                  if ( (bool)parms[114] ) stmt.setNull( 88 , SqlDbType.Char ); else stmt.SetParameter(88, parms[115]);
                  if ( (bool)parms[116] ) stmt.setNull( 89 , SqlDbType.SmallInt ); else stmt.SetParameter(89, parms[117]);
                  if ( (bool)parms[118] ) stmt.setNull( 90 , SqlDbType.VarChar ); else stmt.SetParameter(90, parms[119]);
                  if ( (bool)parms[120] ) stmt.setNull( 91 , SqlDbType.Char ); else stmt.SetParameter(91, parms[121]);
                  if ( (bool)parms[122] ) stmt.setNull( 92 , SqlDbType.VarChar ); else stmt.SetParameter(92, parms[123]);
                  if ( (bool)parms[124] ) stmt.setNull( 93 , SqlDbType.VarChar ); else stmt.SetParameter(93, parms[125]);
                  if ( (bool)parms[126] ) stmt.setNull( 94 , SqlDbType.VarChar ); else stmt.SetParameter(94, parms[127]);
                  if ( (bool)parms[128] ) stmt.setNull( 95 , SqlDbType.Decimal ); else stmt.SetParameter(95, parms[129]);
                  if ( (bool)parms[130] ) stmt.setNull( 96 , SqlDbType.DateTime ); else stmt.SetParameter(96, parms[131]);
                  if ( (bool)parms[132] ) stmt.setNull( 97 , SqlDbType.SmallInt ); else stmt.SetParameter(97, parms[133]);
                  if ( (bool)parms[134] ) stmt.setNull( 98 , SqlDbType.Char ); else stmt.SetParameter(98, parms[135]);
                  if ( (bool)parms[136] ) stmt.setNull( 99 , SqlDbType.Decimal ); else stmt.SetParameter(99, parms[137]);
                  if ( (bool)parms[138] ) stmt.setNull( 100 , SqlDbType.Decimal ); else stmt.SetParameter(100, parms[139]);
                  if ( (bool)parms[140] ) stmt.setNull( 101 , SqlDbType.VarChar ); else stmt.SetParameter(101, parms[141]);
                  if ( (bool)parms[142] ) stmt.setNull( 102 , SqlDbType.Decimal ); else stmt.SetParameter(102, parms[143]);
                  if ( (bool)parms[144] ) stmt.setNull( 103 , SqlDbType.VarChar ); else stmt.SetParameter(103, parms[145]);
                  if ( (bool)parms[146] ) stmt.setNull( 104 , SqlDbType.Decimal ); else stmt.SetParameter(104, parms[147]);
                  if ( (bool)parms[148] ) stmt.setNull( 105 , SqlDbType.VarChar ); else stmt.SetParameter(105, parms[149]);
                  if ( (bool)parms[150] ) stmt.setNull( 106 , SqlDbType.VarChar ); else stmt.SetParameter(106, parms[151]);
                  if ( (bool)parms[152] ) stmt.setNull( 107 , SqlDbType.SmallInt ); else stmt.SetParameter(107, parms[153]);
                  if ( (bool)parms[154] ) stmt.setNull( 108 , SqlDbType.Int ); else stmt.SetParameter(108, parms[155]);
                  if ( (bool)parms[156] ) stmt.setNull( 109 , SqlDbType.VarChar ); else stmt.SetParameter(109, parms[157]);
                  if ( (bool)parms[158] ) stmt.setNull( 110 , SqlDbType.Int ); else stmt.SetParameter(110, parms[159]);
                  if ( (bool)parms[160] ) stmt.setNull( 111 , SqlDbType.DateTime ); else stmt.SetParameter(111, parms[161]);
                  if ( (bool)parms[162] ) stmt.setNull( 112 , SqlDbType.SmallInt ); else stmt.SetParameter(112, parms[163]);
                  if ( (bool)parms[164] ) stmt.setNull( 113 , SqlDbType.Decimal ); else stmt.SetParameter(113, parms[165]);
                  if ( (bool)parms[166] ) stmt.setNull( 114 , SqlDbType.Decimal ); else stmt.SetParameter(114, parms[167]);
                  if ( (bool)parms[168] ) stmt.setNull( 115 , SqlDbType.Int ); else stmt.SetParameter(115, parms[169]);
                  if ( (bool)parms[170] ) stmt.setNull( 116 , SqlDbType.SmallInt ); else stmt.SetParameter(116, parms[171]);
                  if ( (bool)parms[172] ) stmt.setNull( 117 , SqlDbType.SmallInt ); else stmt.SetParameter(117, parms[173]);
                  if ( (bool)parms[174] ) stmt.setNull( 118 , SqlDbType.SmallInt ); else stmt.SetParameter(118, parms[175]);
                  if ( (bool)parms[176] ) stmt.setNull( 119 , SqlDbType.VarChar ); else stmt.SetParameter(119, parms[177]);
                  if ( (bool)parms[178] ) stmt.setNull( 120 , SqlDbType.VarChar ); else stmt.SetParameter(120, parms[179]);
                  if ( (bool)parms[180] ) stmt.setNull( 121 , SqlDbType.Decimal ); else stmt.SetParameter(121, parms[181]);
                  if ( (bool)parms[182] ) stmt.setNull( 122 , SqlDbType.VarChar ); else stmt.SetParameter(122, parms[183]);
                  if ( (bool)parms[184] ) stmt.setNull( 123 , SqlDbType.VarChar ); else stmt.SetParameter(123, parms[185]);
                  if ( (bool)parms[186] ) stmt.setNull( 124 , SqlDbType.Decimal ); else stmt.SetParameter(124, parms[187]);
                  if ( (bool)parms[188] ) stmt.setNull( 125 , SqlDbType.Decimal ); else stmt.SetParameter(125, parms[189]);
                  if ( (bool)parms[190] ) stmt.setNull( 126 , SqlDbType.Decimal ); else stmt.SetParameter(126, parms[191]);
                  if ( (bool)parms[192] ) stmt.setNull( 127 , SqlDbType.VarChar ); else stmt.SetParameter(127, parms[193]);
                  // Ordinals 128 and 143 send their NULL as Bit.
                  if ( (bool)parms[194] ) stmt.setNull( 128 , SqlDbType.Bit ); else stmt.SetParameter(128, parms[195]);
                  if ( (bool)parms[196] ) stmt.setNull( 129 , SqlDbType.Decimal ); else stmt.SetParameter(129, parms[197]);
                  if ( (bool)parms[198] ) stmt.setNull( 130 , SqlDbType.SmallInt ); else stmt.SetParameter(130, parms[199]);
                  if ( (bool)parms[200] ) stmt.setNull( 131 , SqlDbType.VarChar ); else stmt.SetParameter(131, parms[201]);
                  if ( (bool)parms[202] ) stmt.setNull( 132 , SqlDbType.VarChar ); else stmt.SetParameter(132, parms[203]);
                  if ( (bool)parms[204] ) stmt.setNull( 133 , SqlDbType.VarChar ); else stmt.SetParameter(133, parms[205]);
                  if ( (bool)parms[206] ) stmt.setNull( 134 , SqlDbType.Char ); else stmt.SetParameter(134, parms[207]);
                  if ( (bool)parms[208] ) stmt.setNull( 135 , SqlDbType.VarChar ); else stmt.SetParameter(135, parms[209]);
                  if ( (bool)parms[210] ) stmt.setNull( 136 , SqlDbType.VarChar ); else stmt.SetParameter(136, parms[211]);
                  if ( (bool)parms[212] ) stmt.setNull( 137 , SqlDbType.VarChar ); else stmt.SetParameter(137, parms[213]);
                  if ( (bool)parms[214] ) stmt.setNull( 138 , SqlDbType.VarChar ); else stmt.SetParameter(138, parms[215]);
                  // Ordinal 139 is the only parameter in this statement whose NULL is typed
                  // UniqueIdentifier.
                  if ( (bool)parms[216] ) stmt.setNull( 139 , SqlDbType.UniqueIdentifier ); else stmt.SetParameter(139, parms[217]);
                  if ( (bool)parms[218] ) stmt.setNull( 140 , SqlDbType.Decimal ); else stmt.SetParameter(140, parms[219]);
                  if ( (bool)parms[220] ) stmt.setNull( 141 , SqlDbType.SmallInt ); else stmt.SetParameter(141, parms[221]);
                  if ( (bool)parms[222] ) stmt.setNull( 142 , SqlDbType.SmallInt ); else stmt.SetParameter(142, parms[223]);
                  if ( (bool)parms[224] ) stmt.setNull( 143 , SqlDbType.Bit ); else stmt.SetParameter(143, parms[225]);
                  // Ordinal 144 is the last plain one; its single slot parms[226] puts ordinal
                  // 145's flag at parms[227].
                  stmt.SetParameter(144, parms[226]);
                  if ( (bool)parms[227] ) stmt.setNull( 145 , SqlDbType.SmallInt ); else stmt.SetParameter(145, parms[228]);
                  if ( (bool)parms[229] ) stmt.setNull( 146 , SqlDbType.VarChar ); else stmt.SetParameter(146, parms[230]);
                  if ( (bool)parms[231] ) stmt.setNull( 147 , SqlDbType.DateTime ); else stmt.SetParameter(147, parms[232]);
                  // Last ordinal: flag parms[233], value parms[234]. A caller array shorter than
                  // 235 entries throws IndexOutOfRangeException here or earlier.
                  if ( (bool)parms[233] ) stmt.setNull( 148 , SqlDbType.SmallInt ); else stmt.SetParameter(148, parms[234]);
                  return;
               // Only the four nullable leading ordinals, with nothing after them; getResults case
               // 3 reads this statement's rows.
               case 3 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // The four-ordinal group, then three plain ordinals. After the eight group slots,
               // plain ordinal n reads parms[n+3]: ordinal 5 reads parms[8] and ordinal 7 reads
               // parms[10].
               case 4 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  return;
               // The four-ordinal group plus one plain ordinal at parms[8]. Cursors 8, 11, 14, 17,
               // 20, 23, 26, 29, 32 and 35 bind the same shape.
               case 5 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // Just the four-ordinal group, as for cursors 3, 21, 24, 27, 30, 33 and 36.
               case 6 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // Twenty-three ordinals from 30 slots: the group's four flags plus flags at
               // ordinals 12, 20 and 23.
               case 7 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  stmt.SetParameter(9, parms[12]);
                  stmt.SetParameter(10, parms[13]);
                  stmt.SetParameter(11, parms[14]);
                  // Ordinal 12's flag is parms[15], because the group fills parms[0] to parms[7]
                  // and plain ordinals 5 to 11 take parms[8] to parms[14]; its value is parms[16].
                  if ( (bool)parms[15] ) stmt.setNull( 12 , SqlDbType.Decimal ); else stmt.SetParameter(12, parms[16]);
                  // Ordinal 12's extra slot shifts the rest by one more: ordinal 13 reads
                  // parms[17], and ordinal 19 reads parms[23].
                  stmt.SetParameter(13, parms[17]);
                  stmt.SetParameter(14, parms[18]);
                  stmt.SetParameter(15, parms[19]);
                  stmt.SetParameter(16, parms[20]);
                  stmt.SetParameter(17, parms[21]);
                  stmt.SetParameter(18, parms[22]);
                  stmt.SetParameter(19, parms[23]);
                  // Ordinal 20 is nullable, with its flag at parms[24] and its value at parms[25].
                  if ( (bool)parms[24] ) stmt.setNull( 20 , SqlDbType.Decimal ); else stmt.SetParameter(20, parms[25]);
                  stmt.SetParameter(21, parms[26]);
                  stmt.SetParameter(22, parms[27]);
                  // Ordinal 23 ends at parms[29], so the caller passes 30 slots.
                  if ( (bool)parms[28] ) stmt.setNull( 23 , SqlDbType.VarChar ); else stmt.SetParameter(23, parms[29]);
                  return;
               // Same binding shape as cursor 5.
               case 8 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // The four-ordinal group, then four plain ordinals at parms[8] to parms[11];
               // cursors 12 and 15 bind the same shape.
               case 9 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  return;
               // The four-ordinal group plus two plain ordinals at parms[8] and parms[9]; cursors
               // 13, 16 and 19 match.
               case 10 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  return;
               // A read bound like cursor 5, with one plain value after the four-ordinal group.
               case 11 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // Same shape as cursor 9.
               case 12 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  return;
               // Same shape as cursor 10.
               case 13 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  return;
               // Same binding as cursor 11, matching its identical reader.
               case 14 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // Same shape as cursor 9.
               case 15 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  return;
               // Same shape as cursor 10.
               case 16 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  return;
               // A read bound with the four-ordinal group plus parms[8].
               case 17 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // Thirteen ordinals in 20 slots. Besides the group, only ordinals 8, 12 and 13 are
               // nullable.
               case 18 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  // Ordinal 8's flag comes after three plain values at parms[8] to parms[10], so
                  // it sits at parms[11] and its value at parms[12].
                  if ( (bool)parms[11] ) stmt.setNull( 8 , SqlDbType.VarChar ); else stmt.SetParameter(8, parms[12]);
                  stmt.SetParameter(9, parms[13]);
                  stmt.SetParameter(10, parms[14]);
                  stmt.SetParameter(11, parms[15]);
                  // Ordinals 12 and 13 are back to back: flags at parms[16] and parms[18], values
                  // at parms[17] and parms[19].
                  if ( (bool)parms[16] ) stmt.setNull( 12 , SqlDbType.VarChar ); else stmt.SetParameter(12, parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 13 , SqlDbType.VarChar ); else stmt.SetParameter(13, parms[19]);
                  return;
               // Same shape as cursor 10.
               case 19 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  return;
               // Same shape as cursor 5.
               case 20 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // A read bound with only the four-ordinal group.
               case 21 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // The four-ordinal group plus five plain ordinals, parms[8] to parms[12]; cursor 28
               // has the same shape.
               case 22 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  stmt.SetParameter(9, parms[12]);
                  return;
               // Same shape as cursor 5.
               case 23 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // A read bound with only the four-ordinal group.
               case 24 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // The four-ordinal group plus seven plain ordinals running to parms[14]; cursor 31
               // matches.
               case 25 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  stmt.SetParameter(9, parms[12]);
                  stmt.SetParameter(10, parms[13]);
                  stmt.SetParameter(11, parms[14]);
                  return;
               // Same shape as cursor 5.
               case 26 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // A read bound with only the four-ordinal group.
               case 27 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // Same shape as cursor 22.
               case 28 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  stmt.SetParameter(9, parms[12]);
                  return;
               // Same shape as cursor 5.
               case 29 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // A read bound with only the four-ordinal group.
               case 30 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // Same shape as cursor 25.
               case 31 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  stmt.SetParameter(9, parms[12]);
                  stmt.SetParameter(10, parms[13]);
                  stmt.SetParameter(11, parms[14]);
                  return;
               // Same shape as cursor 5.
               case 32 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // A read bound with only the four-ordinal group.
               case 33 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // Nineteen ordinals in 33 slots: the group and four plain ordinals (parms[8] to
               // parms[11]) come first, then seven nullable ones.
               case 34 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  // Ordinals 9 to 15 each take a pair, so ordinal 15's value lands at parms[25].
                  if ( (bool)parms[12] ) stmt.setNull( 9 , SqlDbType.SmallInt ); else stmt.SetParameter(9, parms[13]);
                  if ( (bool)parms[14] ) stmt.setNull( 10 , SqlDbType.SmallInt ); else stmt.SetParameter(10, parms[15]);
                  if ( (bool)parms[16] ) stmt.setNull( 11 , SqlDbType.VarChar ); else stmt.SetParameter(11, parms[17]);
                  if ( (bool)parms[18] ) stmt.setNull( 12 , SqlDbType.Decimal ); else stmt.SetParameter(12, parms[19]);
                  if ( (bool)parms[20] ) stmt.setNull( 13 , SqlDbType.VarChar ); else stmt.SetParameter(13, parms[21]);
                  if ( (bool)parms[22] ) stmt.setNull( 14 , SqlDbType.VarChar ); else stmt.SetParameter(14, parms[23]);
                  if ( (bool)parms[24] ) stmt.setNull( 15 , SqlDbType.VarChar ); else stmt.SetParameter(15, parms[25]);
                  // Ordinal 16 is plain and reads parms[26] on its own.
                  stmt.SetParameter(16, parms[26]);
                  // Ordinals 17 to 19 are nullable again, ending at parms[32].
                  if ( (bool)parms[27] ) stmt.setNull( 17 , SqlDbType.VarChar ); else stmt.SetParameter(17, parms[28]);
                  if ( (bool)parms[29] ) stmt.setNull( 18 , SqlDbType.Decimal ); else stmt.SetParameter(18, parms[30]);
                  if ( (bool)parms[31] ) stmt.setNull( 19 , SqlDbType.VarChar ); else stmt.SetParameter(19, parms[32]);
                  return;
               // Same shape as cursor 5.
               case 35 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // The last binding that opens with the four-ordinal group.
               case 36 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.SmallInt ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[7]);
                  return;
               // Four plain values. From here the four-ordinal group no longer leads, so parms[0]
               // is a value, not a flag.
               case 37 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  stmt.SetParameter(3, parms[2]);
                  stmt.SetParameter(4, parms[3]);
                  return;
               // Only ordinal 1 is nullable. After its pair, ordinals 2 to 5 read parms[2] to
               // parms[5], so from ordinal 2 on the slot index equals the ordinal.
               case 38 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  stmt.SetParameter(2, parms[2]);
                  stmt.SetParameter(3, parms[3]);
                  stmt.SetParameter(4, parms[4]);
                  stmt.SetParameter(5, parms[5]);
                  return;
               // Two plain values; cursor 40 binds the same way.
               case 39 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  return;
               case 40 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  return;
               // Four nullable ordinals typed Int, VarChar, SmallInt and Decimal, a different
               // order from the group of cursors 2 to 36. Four plain values follow at parms[8] to
               // parms[11].
               case 41 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Int ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.VarChar ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.SmallInt ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Decimal ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  stmt.SetParameter(6, parms[9]);
                  stmt.SetParameter(7, parms[10]);
                  stmt.SetParameter(8, parms[11]);
                  return;
               // A read bound with four plain values, like cursors 0, 1 and 37.
               case 42 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  stmt.SetParameter(3, parms[2]);
                  stmt.SetParameter(4, parms[3]);
                  return;
               // Twenty-two ordinals in 41 slots; only ordinals 2, 7 and 8 are plain. Ordinal 2
               // takes parms[2] alone, so ordinal 3's flag is parms[3].
               case 43 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  stmt.SetParameter(2, parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 3 , SqlDbType.Decimal ); else stmt.SetParameter(3, parms[4]);
                  if ( (bool)parms[5] ) stmt.setNull( 4 , SqlDbType.Int ); else stmt.SetParameter(4, parms[6]);
                  if ( (bool)parms[7] ) stmt.setNull( 5 , SqlDbType.VarChar ); else stmt.SetParameter(5, parms[8]);
                  if ( (bool)parms[9] ) stmt.setNull( 6 , SqlDbType.SmallInt ); else stmt.SetParameter(6, parms[10]);
                  // Ordinals 7 and 8 are plain at parms[11] and parms[12], which puts ordinal 9's
                  // flag at parms[13].
                  stmt.SetParameter(7, parms[11]);
                  stmt.SetParameter(8, parms[12]);
                  if ( (bool)parms[13] ) stmt.setNull( 9 , SqlDbType.VarChar ); else stmt.SetParameter(9, parms[14]);
                  if ( (bool)parms[15] ) stmt.setNull( 10 , SqlDbType.VarChar ); else stmt.SetParameter(10, parms[16]);
                  // Ordinals 11 and 12 send their NULL as Char, and 13 and 14 as DateTime.
                  if ( (bool)parms[17] ) stmt.setNull( 11 , SqlDbType.Char ); else stmt.SetParameter(11, parms[18]);
                  if ( (bool)parms[19] ) stmt.setNull( 12 , SqlDbType.Char ); else stmt.SetParameter(12, parms[20]);
                  if ( (bool)parms[21] ) stmt.setNull( 13 , SqlDbType.DateTime ); else stmt.SetParameter(13, parms[22]);
                  if ( (bool)parms[23] ) stmt.setNull( 14 , SqlDbType.DateTime ); else stmt.SetParameter(14, parms[24]);
                  if ( (bool)parms[25] ) stmt.setNull( 15 , SqlDbType.Decimal ); else stmt.SetParameter(15, parms[26]);
                  if ( (bool)parms[27] ) stmt.setNull( 16 , SqlDbType.Decimal ); else stmt.SetParameter(16, parms[28]);
                  if ( (bool)parms[29] ) stmt.setNull( 17 , SqlDbType.Decimal ); else stmt.SetParameter(17, parms[30]);
                  if ( (bool)parms[31] ) stmt.setNull( 18 , SqlDbType.VarChar ); else stmt.SetParameter(18, parms[32]);
                  if ( (bool)parms[33] ) stmt.setNull( 19 , SqlDbType.VarChar ); else stmt.SetParameter(19, parms[34]);
                  if ( (bool)parms[35] ) stmt.setNull( 20 , SqlDbType.SmallInt ); else stmt.SetParameter(20, parms[36]);
                  if ( (bool)parms[37] ) stmt.setNull( 21 , SqlDbType.VarChar ); else stmt.SetParameter(21, parms[38]);
                  // Ordinal 22 ends at parms[40], so the caller passes 41 slots.
                  if ( (bool)parms[39] ) stmt.setNull( 22 , SqlDbType.VarChar ); else stmt.SetParameter(22, parms[40]);
                  return;
               // A nullable Decimal, then a plain value at parms[2].
               case 44 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Decimal ); else stmt.SetParameter(1, parms[1]);
                  stmt.SetParameter(2, parms[2]);
                  return;
               // Four nullable ordinals typed SmallInt, VarChar, Int and Decimal, then one plain
               // value at parms[8]. The order differs from both cursor 41 and cursor 47.
               case 45 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.SmallInt ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.VarChar ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.Int ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.Decimal ); else stmt.SetParameter(4, parms[7]);
                  stmt.SetParameter(5, parms[8]);
                  return;
               // Eight ordinals in nine slots. Only ordinal 4 is nullable, so ordinals 1 to 3 read
               // parms[0] to parms[2] and ordinals 5 to 8 read parms[5] to parms[8].
               case 46 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  stmt.SetParameter(3, parms[2]);
                  if ( (bool)parms[3] ) stmt.setNull( 4 , SqlDbType.Decimal ); else stmt.SetParameter(4, parms[4]);
                  stmt.SetParameter(5, parms[5]);
                  stmt.SetParameter(6, parms[6]);
                  stmt.SetParameter(7, parms[7]);
                  stmt.SetParameter(8, parms[8]);
                  return;
               // Five nullable ordinals (Int, Int, VarChar, SmallInt, Decimal) fill parms[0] to
               // parms[9], and the four plain ones take parms[10] to parms[13].
               case 47 :
                  if ( (bool)parms[0] ) stmt.setNull( 1 , SqlDbType.Int ); else stmt.SetParameter(1, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 2 , SqlDbType.Int ); else stmt.SetParameter(2, parms[3]);
                  if ( (bool)parms[4] ) stmt.setNull( 3 , SqlDbType.VarChar ); else stmt.SetParameter(3, parms[5]);
                  if ( (bool)parms[6] ) stmt.setNull( 4 , SqlDbType.SmallInt ); else stmt.SetParameter(4, parms[7]);
                  if ( (bool)parms[8] ) stmt.setNull( 5 , SqlDbType.Decimal ); else stmt.SetParameter(5, parms[9]);
                  stmt.SetParameter(6, parms[10]);
                  stmt.SetParameter(7, parms[11]);
                  stmt.SetParameter(8, parms[12]);
                  stmt.SetParameter(9, parms[13]);
                  return;
               // A read bound with two plain values; getResults case 48 reads its five columns.
               case 48 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  return;
               // Two plain values, then a nullable Decimal with its flag at parms[2] and its value
               // at parms[3], so the caller passes four slots.
               case 49 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  if ( (bool)parms[2] ) stmt.setNull( 3 , SqlDbType.Decimal ); else stmt.SetParameter(3, parms[3]);
                  return;
               // The last read, bound with two plain values; its one nullable int column comes
               // back through getResults case 50.
               case 50 :
                  stmt.SetParameter(1, parms[0]);
                  stmt.SetParameter(2, parms[1]);
                  return;
         }
      }
   }
}
