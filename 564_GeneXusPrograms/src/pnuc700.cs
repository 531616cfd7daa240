/*
 * Looks up the short code of the commercial model on record for one company on a given date, and
 * returns an empty string when none is found. ExecutePrivate takes the first row of cursor 0 for
 * the company and date and keeps its model number. Only when that number is non-zero does it read
 * cursor 1 for that model's code. initialize must run before ExecutePrivate, because it creates
 * the one-element buffers and the data store provider that both cursors fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The commercial model of a company on a date, which no part holds, written from its cursors
   /// (035_GeneXusPrograms/src/pnuc700__default.cs) and its caller pnuc671: the company's latest licence
   /// history row on or before the date (P01GR2 reads them newest first) names the model, whose short
   /// name (TNUC036's ModComSigla, P01GR3) it answers; "LIC" is the licence model that pnuc671 bills. A
   /// company with no history row by then answers blank.
   /// </summary>
   public class pnuc700 : GXProcedure
   {
      /// <summary>
      /// For stand-alone use: builds and owns its own context and data stores, so IsMain is true
      /// and cleanup closes the connections.
      /// </summary>
      public pnuc700( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// For a call from another program: shares the caller's context, and with IsMain false the
      /// connections are left open for the caller.
      /// </summary>
      public pnuc700( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_ultDiaMes ,
                           out string aP2_ModComSigla )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV11ultDiaMes = aP1_ultDiaMes;
         // The output starts empty, so a company with no matching row answers "".
         this.AV9ModComSigla = "" ;
         initialize();
         ExecutePrivate();
         aP2_ModComSigla=this.AV9ModComSigla;
      }

      public string executeUdp( long aP0_EmpCodigo ,
                                DateTime aP1_ultDiaMes )
      {
         // The result passes through the aP2_ModComSigla field so that it can be returned as a
         // value.
         execute(aP0_EmpCodigo, aP1_ultDiaMes, out aP2_ModComSigla);
         return aP2_ModComSigla ;
      }

      protected override void ExecutePrivate( )
      {
         // Zero means no history row was found; the model lookup below runs only when this value
         // changes.
         AV8EmpHistModComercial = 0;
         /* Using cursor P01GR2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo, AV11ultDiaMes});
         // Status 101 ends the read; with no row the body never runs and AV8EmpHistModComercial
         // stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1662EmpHistDataHora = P01GR2_A1662EmpHistDataHora[0];
            A1EmpCodigo = P01GR2_A1EmpCodigo[0];
            A1664EmpHistModComercial = P01GR2_A1664EmpHistModComercial[0];
            A169ProCodigo = P01GR2_A169ProCodigo[0];
            A1658EmpHistSeq = P01GR2_A1658EmpHistSeq[0];
            // Only the first row counts: its model is kept and the loop is left at once, so for
            // rows with models 7 and 3 in that order the answer is based on 7.
            AV8EmpHistModComercial = A1664EmpHistModComercial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A model number of 0 counts as none, so no TNUC036 read is made and the answer stays
         // blank.
         if ( AV8EmpHistModComercial != 0 )
         {
            /* Using cursor P01GR3 */
            pr_default.execute(1, new Object[] {AV8EmpHistModComercial});
            // If model 7 has no TNUC036 row the status is 101 and the answer stays blank;
            // otherwise its ModComSigla becomes the answer.
            if ( pr_default.getStatus(1) != 101 )
            {
               A1568ModComSequencial = P01GR3_A1568ModComSequencial[0];
               A1571ModComSigla = P01GR3_A1571ModComSigla[0];
               AV9ModComSigla = A1571ModComSigla;
            }
            pr_default.close(1);
         }
         cleanup();
      }

      /// <summary>
      /// Always closes the cursors, but closes connections only on a stand-alone run, since a
      /// shared context belongs to the caller.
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

      public override void initialize( )
      {
         AV9ModComSigla = "";
         P01GR2_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
         P01GR2_A1EmpCodigo = new long[1] ;
         P01GR2_A1664EmpHistModComercial = new long[1] ;
         P01GR2_A169ProCodigo = new long[1] ;
         P01GR2_A1658EmpHistSeq = new long[1] ;
         P01GR3_A1568ModComSequencial = new long[1] ;
         P01GR3_A1571ModComSigla = new string[] {""} ;
         A1662EmpHistDataHora = DateTime.MinValue;
         A1571ModComSigla = "";
         // The buffer arrays are listed per cursor in cursor-number order, index 0 for P01GR2 and
         // index 1 for P01GR3, matching the numbers passed to pr_default.execute.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc700__default(),
            new Object[][] {
                new Object[] {
               P01GR2_A1662EmpHistDataHora, P01GR2_A1EmpCodigo, P01GR2_A1664EmpHistModComercial, P01GR2_A169ProCodigo, P01GR2_A1658EmpHistSeq
               }
               , new Object[] {
               P01GR3_A1568ModComSequencial, P01GR3_A1571ModComSigla
               }
            }
         );
      }

      private long AV10EmpCodigo ;
      /// <summary>
      /// Model number found for the company, which stays 0 until a history row is read.
      /// </summary>
      private long AV8EmpHistModComercial ;
      private long A1EmpCodigo ;
      private long A1664EmpHistModComercial ;
      private long A169ProCodigo ;
      private long A1658EmpHistSeq ;
      private long A1568ModComSequencial ;
      private DateTime AV11ultDiaMes ;
      private DateTime A1662EmpHistDataHora ;
      private string AV9ModComSigla ;
      private string aP2_ModComSigla ;
      private string A1571ModComSigla ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P01GR2_A1662EmpHistDataHora ;
      private long[] P01GR2_A1EmpCodigo ;
      private long[] P01GR2_A1664EmpHistModComercial ;
      private long[] P01GR2_A169ProCodigo ;
      private long[] P01GR2_A1658EmpHistSeq ;
      private long[] P01GR3_A1568ModComSequencial ;
      private string[] P01GR3_A1571ModComSigla ;
   }

}
