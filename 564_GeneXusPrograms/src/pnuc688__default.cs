using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of 183's pnuc688 (the month's licence activations of both DorraVia types,
   /// pelnora172's grid), which no part holds: the same reads as its siblings', in the same buffers,
   /// so they are theirs: the totals or branches of Nube Migrate (P01G12, P01G14: pnuc646's P01DS2,
   /// P01DS3), of InHouse (P01G13, P01G15: PnUC667's P01EQ2, P01EQ3) and each Nube branch's company
   /// (P01G16, P01G17: pnuc646's P01DS4, P01DS5). The recount over the licence history that the date
   /// limits ask for (P01G18 to P01G118) stands in no part: its filters on TINH003Hist's action and
   /// commercial model compare constants that no line shows, so those statements answer with an error
   /// naming them.
   /// </summary>
   public class pnuc688__default : DataStoreHelperBase, IDataStoreHelper
   {
      readonly pnuc646__default nube = new pnuc646__default();
      readonly pnuc667__default inHouse = new pnuc667__default();

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return Array.ConvertAll(def, d => (ICursor)new ForEachCursor(d));
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
               case 2 :
                     return nube.getDynamicStatement(cursor/2, context, dynConstraints);
               case 1 :
               case 3 :
                     return inHouse.getDynamicStatement(cursor/2, context, dynConstraints);
         }
         throw new InvalidOperationException( "pnuc688: the statement P01G1"+(cursor+2)+" (the recount of the month's activations over the licence history, TNUC035QtdLic and TINH003Hist, that the date limits ask for) stands in no part");
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmMonth;
            prmMonth = new Object[] {
            new ParDef("@AV17LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV18LicMes",GXType.Int16,4,0) ,
            new ParDef("@AV8SocSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP01G16;
            prmP01G16 = new Object[] {
            new ParDef("@AV19EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP01G17;
            prmP01G17 = new Object[] {
            new ParDef("@AV20EmpRuc",GXType.Char,12,0)
            };
            CursorDef[] all = new CursorDef[17];
            for ( int i = 0 ; i < 4 ; i++ )
            {
               all[i] = new CursorDef("P01G1"+(i+2), "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmMonth,100, GxCacheFrequency.OFF ,true,false );
            }
            all[4] = new CursorDef("P01G16", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpCasaPrincipal], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV19EmpCodigo ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G16,1, GxCacheFrequency.OFF ,false,true );
            all[5] = new CursorDef("P01G17", "SELECT TOP 1 [EmpRuc], [EmpRazSocial] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV20EmpRuc ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G17,1, GxCacheFrequency.OFF ,false,true );
            for ( int i = 6 ; i < 17 ; i++ )
            {
               all[i] = new CursorDef("P01G1"+(i+2), "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false );
            }
            def = all;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               case 2 :
                  nube.getResults(cursor/2, rslt, buf);
                  return;
               case 1 :
               case 3 :
                  inHouse.getResults(cursor/2, rslt, buf);
                  return;
               case 4 :
               case 5 :
                  nube.getResults(cursor-2, rslt, buf);
                  return;
         }
      }

   }

}
