/*
 * Resets the blacklist form's fields to empty or minimum starting values and builds fresh objects
 * for the page. Strings become "", dates become DateTime.MinValue, and new form, grid, grid column
 * and grid row objects are created. Each T002T group is a set of one-element arrays. The last step
 * passes all of these groups to a DataStoreProvider as an array of arrays, so the provider and
 * this class hold the same array instances. The groups are passed by position, so adding, removing
 * or reordering one changes the position every later group lands in.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.blacklistemails {
   public partial class blacklist : GXDataArea, IRequiresSessionState
   {

      /// <summary>
      /// Apart from context, the method reads no field. The only ordering it needs is that every
      /// buffer array exists before the DataStoreProvider constructor at the end receives it.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // Z-prefixed fields get the same defaults as their A-prefixed counterparts further down,
         // so both sets start out equal: "" for BlkEmail and DateTime.MinValue for each date.
         Z2068BlkEmail = "";
         Z2071BlkFechaRegistro = DateTime.MinValue;
         Z2072BlkFechaLiberacion = DateTime.MinValue;
         Z2076BlkFechaLog = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_mode = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm replaces any earlier instance held in Form.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         lblTextblockblkemail_Jsonclick = "";
         A2068BlkEmail = "";
         lblTextblockblktipo_Jsonclick = "";
         lblTextblockblkcantbloqueos_Jsonclick = "";
         lblTextblockblkfecharegistro_Jsonclick = "";
         A2071BlkFechaRegistro = DateTime.MinValue;
         lblTextblockblkfechaliberacion_Jsonclick = "";
         A2072BlkFechaLiberacion = DateTime.MinValue;
         lblTitleblacklistlogs_Jsonclick = "";
         // The grid container is built with context, while the column and row objects take no
         // arguments.
         Gridblacklist_blacklistlogsContainer = new GXWebGrid( context);
         Gridblacklist_blacklistlogsColumn = new GXWebColumn();
         A2075BlkLogDesc = "";
         A2076BlkFechaLog = DateTime.MinValue;
         sMode268 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         // Each buffer array has exactly one element. String arrays hold "", numeric arrays hold 0
         // by default, and date arrays hold DateTime.MinValue, so every slot has a defined
         // starting value.
         T002T6_A2068BlkEmail = new String[] {""} ;
         T002T6_A2069BlkTipo = new short[1] ;
         // The value arrays for BlkTipo, BlkCantBloqueos, BlkFechaLiberacion, BlkLogTipo and
         // BlkLogDesc each sit next to a bool array that starts at false. BlkEmail,
         // BlkFechaRegistro, BlkLogSeq and BlkFechaLog have no such partner.
         T002T6_n2069BlkTipo = new bool[] {false} ;
         T002T6_A2070BlkCantBloqueos = new long[1] ;
         T002T6_n2070BlkCantBloqueos = new bool[] {false} ;
         T002T6_A2071BlkFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T002T6_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         T002T6_n2072BlkFechaLiberacion = new bool[] {false} ;
         // T002T7, T002T8, T002T9 and T002T13 each register only a single one-element BlkEmail
         // array.
         T002T7_A2068BlkEmail = new String[] {""} ;
         T002T5_A2068BlkEmail = new String[] {""} ;
         T002T5_A2069BlkTipo = new short[1] ;
         T002T5_n2069BlkTipo = new bool[] {false} ;
         T002T5_A2070BlkCantBloqueos = new long[1] ;
         T002T5_n2070BlkCantBloqueos = new bool[] {false} ;
         T002T5_A2071BlkFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T002T5_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         T002T5_n2072BlkFechaLiberacion = new bool[] {false} ;
         sMode267 = "";
         T002T8_A2068BlkEmail = new String[] {""} ;
         T002T9_A2068BlkEmail = new String[] {""} ;
         T002T4_A2068BlkEmail = new String[] {""} ;
         T002T4_A2069BlkTipo = new short[1] ;
         T002T4_n2069BlkTipo = new bool[] {false} ;
         T002T4_A2070BlkCantBloqueos = new long[1] ;
         T002T4_n2070BlkCantBloqueos = new bool[] {false} ;
         T002T4_A2071BlkFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T002T4_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         T002T4_n2072BlkFechaLiberacion = new bool[] {false} ;
         T002T13_A2068BlkEmail = new String[] {""} ;
         Z2075BlkLogDesc = "";
         // T002T14 mirrors T002T2 and T002T3 column for column: BlkEmail, BlkLogSeq, BlkLogTipo
         // with its flag, BlkLogDesc with its flag, then BlkFechaLog.
         T002T14_A2068BlkEmail = new String[] {""} ;
         T002T14_A2073BlkLogSeq = new long[1] ;
         T002T14_A2074BlkLogTipo = new short[1] ;
         T002T14_n2074BlkLogTipo = new bool[] {false} ;
         T002T14_A2075BlkLogDesc = new String[] {""} ;
         T002T14_n2075BlkLogDesc = new bool[] {false} ;
         T002T14_A2076BlkFechaLog = new DateTime[] {DateTime.MinValue} ;
         T002T15_A2068BlkEmail = new String[] {""} ;
         // T002T15 and T002T19 carry only the pair BlkEmail and BlkLogSeq.
         T002T15_A2073BlkLogSeq = new long[1] ;
         T002T3_A2068BlkEmail = new String[] {""} ;
         T002T3_A2073BlkLogSeq = new long[1] ;
         T002T3_A2074BlkLogTipo = new short[1] ;
         T002T3_n2074BlkLogTipo = new bool[] {false} ;
         T002T3_A2075BlkLogDesc = new String[] {""} ;
         T002T3_n2075BlkLogDesc = new bool[] {false} ;
         T002T3_A2076BlkFechaLog = new DateTime[] {DateTime.MinValue} ;
         T002T2_A2068BlkEmail = new String[] {""} ;
         T002T2_A2073BlkLogSeq = new long[1] ;
         T002T2_A2074BlkLogTipo = new short[1] ;
         T002T2_n2074BlkLogTipo = new bool[] {false} ;
         T002T2_A2075BlkLogDesc = new String[] {""} ;
         T002T2_n2075BlkLogDesc = new bool[] {false} ;
         T002T2_A2076BlkFechaLog = new DateTime[] {DateTime.MinValue} ;
         T002T19_A2068BlkEmail = new String[] {""} ;
         T002T19_A2073BlkLogSeq = new long[1] ;
         Gridblacklist_blacklistlogsRow = new GXWebRow();
         subGridblacklist_blacklistlogs_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // ZZ fields take the same defaults as the Z and A fields for BlkEmail and the two dates.
         ZZ2068BlkEmail = "";
         ZZ2071BlkFechaRegistro = DateTime.MinValue;
         ZZ2072BlkFechaLiberacion = DateTime.MinValue;
         // The outer array holds 18 groups. They run T002T2 through T002T9, then three empty
         // groups, then T002T13 through T002T15, three more empty groups, and finally T002T19. The
         // empty groups fill the gaps in the numbering, so each T002Tn group sits at zero-based
         // position n minus 2: T002T13 at 11 and T002T19 at 17. An empty group registers no output
         // buffers at its position. Inside each group the arrays are positional as well, so
         // T002T4's sequence of BlkEmail, BlkTipo, flag, BlkCantBloqueos, flag, BlkFechaRegistro,
         // BlkFechaLiberacion, flag must stay in that order.
         pr_default = new DataStoreProvider(context, new blacklist__default(),
            new Object[][] {
                new Object[] {
               T002T2_A2068BlkEmail, T002T2_A2073BlkLogSeq, T002T2_A2074BlkLogTipo, T002T2_n2074BlkLogTipo, T002T2_A2075BlkLogDesc, T002T2_n2075BlkLogDesc, T002T2_A2076BlkFechaLog
               }
               , new Object[] {
               T002T3_A2068BlkEmail, T002T3_A2073BlkLogSeq, T002T3_A2074BlkLogTipo, T002T3_n2074BlkLogTipo, T002T3_A2075BlkLogDesc, T002T3_n2075BlkLogDesc, T002T3_A2076BlkFechaLog
               }
               , new Object[] {
               T002T4_A2068BlkEmail, T002T4_A2069BlkTipo, T002T4_n2069BlkTipo, T002T4_A2070BlkCantBloqueos, T002T4_n2070BlkCantBloqueos, T002T4_A2071BlkFechaRegistro, T002T4_A2072BlkFechaLiberacion, T002T4_n2072BlkFechaLiberacion
               }
               , new Object[] {
               T002T5_A2068BlkEmail, T002T5_A2069BlkTipo, T002T5_n2069BlkTipo, T002T5_A2070BlkCantBloqueos, T002T5_n2070BlkCantBloqueos, T002T5_A2071BlkFechaRegistro, T002T5_A2072BlkFechaLiberacion, T002T5_n2072BlkFechaLiberacion
               }
               , new Object[] {
               T002T6_A2068BlkEmail, T002T6_A2069BlkTipo, T002T6_n2069BlkTipo, T002T6_A2070BlkCantBloqueos, T002T6_n2070BlkCantBloqueos, T002T6_A2071BlkFechaRegistro, T002T6_A2072BlkFechaLiberacion, T002T6_n2072BlkFechaLiberacion
               }
               , new Object[] {
               T002T7_A2068BlkEmail
               }
               , new Object[] {
               T002T8_A2068BlkEmail
               }
               , new Object[] {
               T002T9_A2068BlkEmail
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002T13_A2068BlkEmail
               }
               , new Object[] {
               T002T14_A2068BlkEmail, T002T14_A2073BlkLogSeq, T002T14_A2074BlkLogTipo, T002T14_n2074BlkLogTipo, T002T14_A2075BlkLogDesc, T002T14_n2075BlkLogDesc, T002T14_A2076BlkFechaLog
               }
               , new Object[] {
               T002T15_A2068BlkEmail, T002T15_A2073BlkLogSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002T19_A2068BlkEmail, T002T19_A2073BlkLogSeq
               }
            }
         );
      }

   }

}
