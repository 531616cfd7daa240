/*
 * Reads one product of a company from TNUC019 by RUC and code and returns its fields, or an error
 * code and text, in an SdtSDTDIG011Saida. execute stores the request and allocates the result,
 * then calls initialize to build the one-row buffers and the data store provider over
 * pdig011__default. ExecutePrivate then runs the read. A missing row yields code 901 and a thrown
 * exception code 101, both also logged through plog004, and cleanup runs after either path.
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
   /// One item of the company (TNUC019, by its RUC and code) for the digitation's item page
   /// (renvivel040): its fields in SDTDIG011Saida. Written from its caller and its siblings: pdig010
   /// saves the same fields from SDTDIG010Entrada, pdig036 reads a receiver the same way, and pdig050
   /// (the item's codes) answers in SDTDIG011Saida with 901 for no row and 101 for a failure.
   /// </summary>
   public class pdig011 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: makes its own context and loads the data stores. IsMain set to true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public pdig011( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: reuses that caller's context. IsMain set to false keeps
      /// cleanup from closing connections the caller still uses.
      /// </summary>
      public pdig011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtSDTDIG011Entrada aP0_SDTDIG011Entrada ,
                           out SdtSDTDIG011Saida aP1_SDTDIG011Saida )
      {
         this.AV15SDTDIG011Entrada = aP0_SDTDIG011Entrada;
         // A fresh output object on every call, so no field from an earlier call reaches this
         // result.
         this.AV16SDTDIG011Saida = new SdtSDTDIG011Saida(context) ;
         // Must run before ExecutePrivate, which executes through pr_default, and pr_default is
         // created in initialize.
         initialize();
         ExecutePrivate();
         aP1_SDTDIG011Saida=this.AV16SDTDIG011Saida;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV10EmpCodigo = AV15SDTDIG011Entrada.gxTpr_Dados.gxTpr_Empcodigo;
            AV17EmpRuc = AV15SDTDIG011Entrada.gxTpr_Dados.gxTpr_Empruc;
            // Found flag: it stays 0 unless the loop below reads a row, and that is how the
            // not-found case is detected.
            AV20GXLvl17 = 0;
            /* Using cursor P00DG2 */
            pr_default.execute(0, new Object[] {AV17EmpRuc, AV15SDTDIG011Entrada.gxTpr_Dados.gxTpr_Caditecodigo});
            // A provider status of 101 means no row was fetched. The query returns at most one
            // row, and the break below leaves after the first anyway.
            while ( (pr_default.getStatus(0) != 101) )
            {
               AV20GXLvl17 = 1;
               AV16SDTDIG011Saida.gxTpr_Caditenome = P00DG2_A545CadIteNome[0];
               AV16SDTDIG011Saida.gxTpr_Caditedescricao = P00DG2_A543CadIteDescricao[0];
               AV16SDTDIG011Saida.gxTpr_Caditeageresponsavel = P00DG2_A542CadIteAgeResponsavel[0];
               AV16SDTDIG011Saida.gxTpr_Caditeindfaturacao = P00DG2_A544CadIteIndFaturacao[0];
               AV16SDTDIG011Saida.gxTpr_Caditeunimedida = P00DG2_A546CadIteUniMedida[0];
               AV16SDTDIG011Saida.gxTpr_Caditevalunitario = P00DG2_A547CadIteValUnitario[0];
               AV16SDTDIG011Saida.gxTpr_Caditeqtddecimais = P00DG2_A1379CadIteQtdDecimais[0];
               AV16SDTDIG011Saida.gxTpr_Caditereciboelectronico = P00DG2_A1862CadIteReciboElectronico[0];
               AV16SDTDIG011Saida.gxTpr_Caditencm = P00DG2_A2014CadIteNCM[0];
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes cursor 0 on both the found and the not-found path, before any logging.
            pr_default.close(0);
            // Example: a RUC and code 25 with no matching row leave the flag at 0. The result then
            // carries 901 and the not-found text, while every item field stays as the new object
            // holds it.
            if ( AV20GXLvl17 == 0 )
            {
               // The code is formatted by StringUtil.Str with length 10 and no decimals.
               AV9ErrorDsc = "Ítem de código " + StringUtil.Str( (decimal)(AV15SDTDIG011Entrada.gxTpr_Dados.gxTpr_Caditecodigo), 10, 0) + " No encontrado";
               // Logged under the company code and under the program name set in initialize.
               new plog004(context ).execute( AV10EmpCodigo,  12,  901,  AV9ErrorDsc,  AV21Pgmname,  1) ;
               AV16SDTDIG011Saida.gxTpr_Msgcod = 901;
               AV16SDTDIG011Saida.gxTpr_Msgdsc = AV9ErrorDsc;
            }
         }
         catch ( Exception e )
         {
            // Any failure in the block above ends here, the read included. AV10EmpCodigo is still
            // 0 if the failure came before it was assigned. The output code 101 is unrelated to
            // the cursor status 101 tested above.
            AV9ErrorDsc = e.Message;
            new plog004(context ).execute( AV10EmpCodigo,  12,  101,  AV9ErrorDsc,  AV21Pgmname,  1) ;
            AV16SDTDIG011Saida.gxTpr_Msgcod = 101;
            AV16SDTDIG011Saida.gxTpr_Msgdsc = AV9ErrorDsc;
         }
         // Runs after both the normal path and the exception path.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a stand-alone instance closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV17EmpRuc = "";
         AV9ErrorDsc = "";
         // One-element arrays that the provider fills on each fetch. Their position in the list
         // passed below is the buf index getResults writes to; for example, buf[5] is the unit
         // value from column 6.
         P00DG2_A545CadIteNome = new string[] {""} ;
         P00DG2_A543CadIteDescricao = new string[] {""} ;
         P00DG2_A542CadIteAgeResponsavel = new string[] {""} ;
         P00DG2_A544CadIteIndFaturacao = new short[1] ;
         P00DG2_A546CadIteUniMedida = new string[] {""} ;
         P00DG2_A547CadIteValUnitario = new decimal[1] ;
         P00DG2_A1379CadIteQtdDecimais = new short[1] ;
         P00DG2_A1862CadIteReciboElectronico = new bool[] {false} ;
         P00DG2_A2014CadIteNCM = new string[] {""} ;
         // The inner array is cursor 0's buffer list. Changing its order without changing
         // getResults puts columns into the wrong arrays or makes a cast throw.
         pr_default = new DataStoreProvider(context, new pdig011__default(),
            new Object[][] {
                new Object[] {
               P00DG2_A545CadIteNome, P00DG2_A543CadIteDescricao, P00DG2_A542CadIteAgeResponsavel, P00DG2_A544CadIteIndFaturacao, P00DG2_A546CadIteUniMedida, P00DG2_A547CadIteValUnitario, P00DG2_A1379CadIteQtdDecimais, P00DG2_A1862CadIteReciboElectronico, P00DG2_A2014CadIteNCM
               }
            }
         );
         // Name sent to plog004 with every logged message.
         AV21Pgmname = "PDIG011";
      }

      private short AV20GXLvl17 ;
      private long AV10EmpCodigo ;
      private string AV17EmpRuc ;
      private string AV9ErrorDsc ;
      private string AV21Pgmname ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00DG2_A545CadIteNome ;
      private string[] P00DG2_A543CadIteDescricao ;
      private string[] P00DG2_A542CadIteAgeResponsavel ;
      private short[] P00DG2_A544CadIteIndFaturacao ;
      private string[] P00DG2_A546CadIteUniMedida ;
      private decimal[] P00DG2_A547CadIteValUnitario ;
      private short[] P00DG2_A1379CadIteQtdDecimais ;
      private bool[] P00DG2_A1862CadIteReciboElectronico ;
      private string[] P00DG2_A2014CadIteNCM ;
      private SdtSDTDIG011Entrada AV15SDTDIG011Entrada ;
      private SdtSDTDIG011Saida AV16SDTDIG011Saida ;
   }

   /// <summary>
   /// Statement helper for pdig011, with one reading cursor at index 0.
   /// </summary>
   public class pdig011__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DG2;
            prmP00DG2 = new Object[] {
            new ParDef("AV17EmpRuc",GXType.Char,12,0) ,
            new ParDef("AV15SDTDIG011Entrada__Dados__Caditecodigo",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DG2", "SELECT TOP 1 [CadIteNome], [CadIteDescricao], [CadIteAgeResponsavel], [CadIteIndFaturacao], [CadIteUniMedida], [CadIteValUnitario], [CadIteQtdDecimais], [CadIteReciboElectronico], [CadIteNCM] FROM [TNUC019] WITH (NOLOCK) WHERE [EmpRuc] = @AV17EmpRuc and [CadIteCodigo] = @AV15SDTDIG011Entrada__Dados__Caditecodigo ORDER BY [EmpRuc], [CadIteCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DG2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nine columns, in SELECT order, go into buf[0] to buf[8]. No null flags are read,
               // so each value arrives as its getter returns it.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  return;
         }
      }

   }

}
