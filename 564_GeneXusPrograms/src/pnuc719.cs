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
   /// The support link configured for a company's RUC and a notification action (renvivel028's and
   /// renvivel002's 'CFE rechazado por falta de CAE', action 3): written from its callers, which pass
   /// the RUC and the action and show the link only when one comes back, as the last lookup of 501's
   /// pnuc718 (which starts from a notification's number) reads it from TNUC007RUTNotificacoes.
   /// </summary>
   public class pnuc719 : GXProcedure
   {
      public pnuc719( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc719( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           short aP1_EmpNotAcao ,
                           out string aP2_EmpNotSuporteLink )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9EmpNotAcao = aP1_EmpNotAcao;
         // No row, or a row without a link, gives an empty link.
         this.AV10EmpNotSuporteLink = "" ;
         initialize();
         ExecutePrivate();
         aP2_EmpNotSuporteLink=this.AV10EmpNotSuporteLink;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01IN2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, AV9EmpNotAcao});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2301EmpNotSuporteLink = P01IN2_A2301EmpNotSuporteLink[0];
            AV10EmpNotSuporteLink = A2301EmpNotSuporteLink;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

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
         P01IN2_A1270EmpNotAcao = new short[1] ;
         P01IN2_A156EmpRuc = new string[] {""} ;
         P01IN2_A2301EmpNotSuporteLink = new string[] {""} ;
         P01IN2_n2301EmpNotSuporteLink = new bool[] {false} ;
         A2301EmpNotSuporteLink = "";
         pr_default = new DataStoreProvider(context, new pnuc719__default(),
            new Object[][] {
                new Object[] {
               P01IN2_A1270EmpNotAcao, P01IN2_A156EmpRuc, P01IN2_A2301EmpNotSuporteLink, P01IN2_n2301EmpNotSuporteLink
               }
            }
         );
      }

      private short AV9EmpNotAcao ;
      private string AV8EmpRuc ;
      private string AV10EmpNotSuporteLink ;
      private string A2301EmpNotSuporteLink ;
      private IDataStoreProvider pr_default ;
      private short[] P01IN2_A1270EmpNotAcao ;
      private string[] P01IN2_A156EmpRuc ;
      private string[] P01IN2_A2301EmpNotSuporteLink ;
      private bool[] P01IN2_n2301EmpNotSuporteLink ;
   }

   public class pnuc719__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01IN2;
          prmP01IN2 = new Object[] {
          new ParDef("@AV8EmpRuc",GXType.NVarChar,12,0) ,
          new ParDef("@AV9EmpNotAcao",GXType.Int16,2,0)
          };
          def= new CursorDef[] {
              new CursorDef("P01IN2", "SELECT TOP 1 [EmpNotAcao], [EmpRuc], [EmpNotSuporteLink] FROM [TNUC007RUTNotificacoes] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [EmpNotAcao] = @AV9EmpNotAcao ORDER BY [EmpRuc], [EmpNotAcao] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IN2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
