/*
 * Lists, for one ExtSeq, the keys that count as active in a given month and year. ExecutePrivate
 * first turns the month and year into a window running from the first day at 00:00:00 to the last
 * day at 23:59:59, then walks cursor 0 row by row. For each key, S121 looks for history state 'A'
 * within the window. If it finds none, S131 checks the state from cursor 2, which is given the
 * window start. When a key counts as active, S111 appends an item holding that key and its
 * FechaCambio. The routines share the fields AV16ExtEntChave, AV18ExtEntFechaCambio and
 * AV14isAtivou.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs.extensoes {
   public class usoextensionpormes : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections.
      /// </summary>
      public usoextensionpormes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( (IGxContext)context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open after cleanup.
      /// </summary>
      public usoextensionpormes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the fetch buffers and the
      /// provider for all three cursors.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           short aP1_Mes ,
                           short aP2_Ano ,
                           out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9Mes = aP1_Mes;
         this.AV10Ano = aP2_Ano;
         this.AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "") ;
         initialize();
         ExecutePrivate();
         // Receives the collection that ExecutePrivate built, not the one created above, because
         // ExecutePrivate replaces the field.
         aP3_SDTUsoExtension=this.AV13SDTUsoExtension;
      }

      /// <summary>
      /// Returns the result instead of using an out parameter; the out value is parked in the
      /// aP3_SDTUsoExtension field.
      /// </summary>
      public GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> executeUdp( long aP0_ExtSeq ,
                                                                                  short aP1_Mes ,
                                                                                  short aP2_Ano )
      {
         execute(aP0_ExtSeq, aP1_Mes, aP2_Ano, out aP3_SDTUsoExtension);
         return AV13SDTUsoExtension ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but runs through the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 short aP1_Mes ,
                                 short aP2_Ano ,
                                 out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9Mes = aP1_Mes;
         this.AV10Ano = aP2_Ano;
         this.AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "") ;
         SubmitImpl();
         aP3_SDTUsoExtension=this.AV13SDTUsoExtension;
      }

      protected override void ExecutePrivate( )
      {
         // Replaces the collection created by execute and initialize; this is the object the
         // caller gets back.
         AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "") ;
         // Window start: day 1 of the given month at midnight. For Mes 4, that is the 1st at
         // 00:00:00.
         AV11DateTIni = context.localUtil.YMDHMSToT( (int)(AV10Ano), (int)(AV9Mes), 1, 0, 0, 0);
         // Window end: the last day of the month, reset to midnight and then moved forward 23
         // hours, 59 minutes and 59 seconds. For Mes 4, that is the 30th at 23:59:59.
         AV12DateTFim = DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV11DateTIni));
         AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 23*3600);
         AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 59*60);
         AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 59);
         // Cursor 0 takes only ExtSeq as a parameter; each of its rows supplies a key and its
         // FechaCambio.
         pr_default.execute(0, new Object[] {AV8ExtSeq});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01DC2_A2026ExtSeq[0];
            A2050ExtEntChave = P01DC2_A2050ExtEntChave[0];
            A2083ExtEntFechaCambio = P01DC2_A2083ExtEntFechaCambio[0];
            n2083ExtEntFechaCambio = P01DC2_n2083ExtEntFechaCambio[0];
            // Saved in AV fields because S121 and S131 overwrite the A fields with their own
            // cursors' rows.
            AV16ExtEntChave = A2050ExtEntChave;
            AV18ExtEntFechaCambio = A2083ExtEntFechaCambio;
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            // A state 'A' inside the month is enough on its own. Without one, the key can still
            // count through S131.
            if ( AV14isAtivou )
            {
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  return;
               }
            }
            else
            {
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  return;
               }
               if ( AV14isAtivou )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     return;
                  }
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Appends one item built from the key and FechaCambio saved for the current row of cursor 0.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDITEMATEDATA' Routine */
         returnInSub = false;
         AV15Item = new SdtSDTUsoExtension_SDTUsoExtensionItem(context);
         AV15Item.gxTpr_Extentchave = AV16ExtEntChave;
         AV15Item.gxTpr_Extentfechacambio = AV18ExtEntFechaCambio;
         AV13SDTUsoExtension.Add(AV15Item, 0);
      }

      /// <summary>
      /// Runs cursor 1 with ExtSeq, the key and both window bounds. It sets AV14isAtivou and stops
      /// scanning at the first returned row whose state is 'A'; with no rows, or no 'A', the flag
      /// stays false.
      /// </summary>
      protected void S121( )
      {
         /* 'GETDATAEDOEXT' Routine */
         returnInSub = false;
         AV14isAtivou = false;
         /* Using cursor P01DC3 */
         pr_default.execute(1, new Object[] {AV8ExtSeq, AV16ExtEntChave, AV11DateTIni, AV12DateTFim});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2086ExtEntHistFecha = P01DC3_A2086ExtEntHistFecha[0];
            A2050ExtEntChave = P01DC3_A2050ExtEntChave[0];
            A2026ExtSeq = P01DC3_A2026ExtSeq[0];
            A2085ExtEntHistEstado = P01DC3_A2085ExtEntHistEstado[0];
            A2084ExtEntHistSeq = P01DC3_A2084ExtEntHistSeq[0];
            if ( StringUtil.StrCmp(A2085ExtEntHistEstado, "A") == 0 )
            {
               AV14isAtivou = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads only the first row that cursor 2 returns for the window start, ExtSeq and the key.
      /// AV14isAtivou becomes true only if that row's state is 'A'; with no rows, the state stays
      /// empty and the flag stays false.
      /// </summary>
      protected void S131( )
      {
         /* 'GETLASTDATAEDOEXT' Routine */
         returnInSub = false;
         AV14isAtivou = false;
         AV19ExtEntHistEstado = "";
         /* Using cursor P01DC4 */
         pr_default.execute(2, new Object[] {AV11DateTIni, AV8ExtSeq, AV16ExtEntChave});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2026ExtSeq = P01DC4_A2026ExtSeq[0];
            A2050ExtEntChave = P01DC4_A2050ExtEntChave[0];
            A2086ExtEntHistFecha = P01DC4_A2086ExtEntHistFecha[0];
            A2085ExtEntHistEstado = P01DC4_A2085ExtEntHistEstado[0];
            A2084ExtEntHistSeq = P01DC4_A2084ExtEntHistSeq[0];
            AV19ExtEntHistEstado = A2085ExtEntHistEstado;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The loop leaves after its first row, so the state it kept is checked once the cursor is
         // closed.
         pr_default.close(2);
         if ( StringUtil.StrCmp(AV19ExtEntHistEstado, "A") == 0 )
         {
            AV14isAtivou = true;
         }
      }

      /// <summary>
      /// Closes any open cursors, closes the connections only for a standalone run, then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The buffer groups are registered in cursor order 0, 1, 2, matching the cursor numbers
      /// passed to pr_default.execute.
      /// </summary>
      public override void initialize( )
      {
         AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
         AV11DateTIni = (DateTime)(DateTime.MinValue);
         AV12DateTFim = (DateTime)(DateTime.MinValue);
         P01DC2_A2026ExtSeq = new long[1] ;
         P01DC2_A2050ExtEntChave = new string[] {""} ;
         P01DC2_A2083ExtEntFechaCambio = new DateTime[] {DateTime.MinValue} ;
         P01DC2_n2083ExtEntFechaCambio = new bool[] {false} ;
         A2050ExtEntChave = "";
         A2083ExtEntFechaCambio = (DateTime)(DateTime.MinValue);
         AV16ExtEntChave = "";
         AV18ExtEntFechaCambio = (DateTime)(DateTime.MinValue);
         AV15Item = new SdtSDTUsoExtension_SDTUsoExtensionItem(context);
         P01DC3_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
         P01DC3_A2050ExtEntChave = new string[] {""} ;
         P01DC3_A2026ExtSeq = new long[1] ;
         P01DC3_A2085ExtEntHistEstado = new string[] {""} ;
         P01DC3_A2084ExtEntHistSeq = new long[1] ;
         A2086ExtEntHistFecha = (DateTime)(DateTime.MinValue);
         A2085ExtEntHistEstado = "";
         P01DC4_A2026ExtSeq = new long[1] ;
         P01DC4_A2050ExtEntChave = new string[] {""} ;
         P01DC4_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
         P01DC4_A2085ExtEntHistEstado = new string[] {""} ;
         P01DC4_A2084ExtEntHistSeq = new long[1] ;
         AV19ExtEntHistEstado = "";
         pr_default = new DataStoreProvider(context, new usoextensionpormes__default(),
            new Object[][] {
                new Object[] {
               P01DC2_A2026ExtSeq, P01DC2_A2050ExtEntChave, P01DC2_A2083ExtEntFechaCambio, P01DC2_n2083ExtEntFechaCambio
               }
               , new Object[] {
               P01DC3_A2086ExtEntHistFecha, P01DC3_A2050ExtEntChave, P01DC3_A2026ExtSeq, P01DC3_A2085ExtEntHistEstado, P01DC3_A2084ExtEntHistSeq
               }
               , new Object[] {
               P01DC4_A2026ExtSeq, P01DC4_A2050ExtEntChave, P01DC4_A2086ExtEntHistFecha, P01DC4_A2085ExtEntHistEstado, P01DC4_A2084ExtEntHistSeq
               }
            }
         );
      }

      private short AV9Mes ;
      private short AV10Ano ;
      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private long A2084ExtEntHistSeq ;
      private string A2085ExtEntHistEstado ;
      private string AV19ExtEntHistEstado ;
      private DateTime AV11DateTIni ;
      private DateTime AV12DateTFim ;
      private DateTime A2083ExtEntFechaCambio ;
      private DateTime AV18ExtEntFechaCambio ;
      private DateTime A2086ExtEntHistFecha ;
      /// <summary>
      /// Null flag that cursor 0 fills next to FechaCambio.
      /// </summary>
      private bool n2083ExtEntFechaCambio ;
      private bool returnInSub ;
      /// <summary>
      /// Result flag shared by S121, S131 and the main loop; both S121 and S131 reset it to false
      /// when they start.
      /// </summary>
      private bool AV14isAtivou ;
      private string A2050ExtEntChave ;
      private string AV16ExtEntChave ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension ;
      private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> AV13SDTUsoExtension ;
      private IDataStoreProvider pr_default ;
      private long[] P01DC2_A2026ExtSeq ;
      private string[] P01DC2_A2050ExtEntChave ;
      private DateTime[] P01DC2_A2083ExtEntFechaCambio ;
      private bool[] P01DC2_n2083ExtEntFechaCambio ;
      private DateTime[] P01DC3_A2086ExtEntHistFecha ;
      private string[] P01DC3_A2050ExtEntChave ;
      private long[] P01DC3_A2026ExtSeq ;
      private string[] P01DC3_A2085ExtEntHistEstado ;
      private long[] P01DC3_A2084ExtEntHistSeq ;
      private long[] P01DC4_A2026ExtSeq ;
      private string[] P01DC4_A2050ExtEntChave ;
      private DateTime[] P01DC4_A2086ExtEntHistFecha ;
      private string[] P01DC4_A2085ExtEntHistEstado ;
      private long[] P01DC4_A2084ExtEntHistSeq ;
      private SdtSDTUsoExtension_SDTUsoExtensionItem AV15Item ;
   }

}
