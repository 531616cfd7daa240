/*
 * Decides whether an email is currently blocked by reading at most one row from the BlackList
 * table through the P01CV2 cursor. A missing row means not blocked, and a row with type 2 or with
 * no release date means blocked. A release date already reached triggers removeremail and gives
 * not blocked, while a future date gives blocked. Errors are caught and returned as text in the
 * Exception result instead of being thrown. The helper class at the end holds the SQL and maps the
 * parameter and result columns into the one-element buffers that executePrivate reads.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class verificarseemailbloqueado : GeneXus.Procedure.GXProcedure
   {
      public verificarseemailbloqueado( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors fetch the Default data store, and the cursor provider built in
         // initialize uses this object's context.
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public verificarseemailbloqueado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_BlkEmail ,
                           out bool aP1_isBloqueado ,
                           out string aP2_Exception )
      {
         this.AV8BlkEmail = aP0_BlkEmail;
         this.AV10isBloqueado = false ;
         this.AV9Exception = "" ;
         initialize();
         executePrivate();
         aP1_isBloqueado=this.AV10isBloqueado;
         aP2_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Returns the error text as the value and the blocked flag through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                out bool aP1_isBloqueado )
      {
         execute(aP0_BlkEmail, out aP1_isBloqueado, out aP2_Exception);
         return AV9Exception ;
      }

      public void executeSubmit( string aP0_BlkEmail ,
                                 out bool aP1_isBloqueado ,
                                 out string aP2_Exception )
      {
         verificarseemailbloqueado objverificarseemailbloqueado;
         objverificarseemailbloqueado = new verificarseemailbloqueado();
         objverificarseemailbloqueado.AV8BlkEmail = aP0_BlkEmail;
         objverificarseemailbloqueado.AV10isBloqueado = false ;
         objverificarseemailbloqueado.AV9Exception = "" ;
         objverificarseemailbloqueado.context.SetSubmitInitialConfig(context);
         objverificarseemailbloqueado.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objverificarseemailbloqueado);
         aP1_isBloqueado=this.AV10isBloqueado;
         aP2_Exception=this.AV9Exception;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verificarseemailbloqueado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV9Exception = "";
         try
         {
            // AV13GXLvl6 records whether the cursor produced a row, and stays 0 when the email is
            // not in the table.
            AV13GXLvl6 = 0;
            /* Using cursor P01CV2 */
            pr_default.execute(0, new Object[] {AV8BlkEmail});
            // Because of the break below, the body runs at most once, matching the TOP 1 query.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Column values arrive in the one-element arrays registered with the provider in
               // initialize, so each value is read from index 0.
               A2068BlkEmail = P01CV2_A2068BlkEmail[0];
               A2069BlkTipo = P01CV2_A2069BlkTipo[0];
               n2069BlkTipo = P01CV2_n2069BlkTipo[0];
               A2072BlkFechaLiberacion = P01CV2_A2072BlkFechaLiberacion[0];
               n2072BlkFechaLiberacion = P01CV2_n2072BlkFechaLiberacion[0];
               AV13GXLvl6 = 1;
               // The checks run in order, and type 2 blocks the email regardless of any release
               // date.
               if ( A2069BlkTipo == 2 )
               {
                  AV10isBloqueado = true;
               }
               else if ( A2072BlkFechaLiberacion == DateTime.MinValue )
               {
                  // This branch is reached when the release date equals DateTime.MinValue, the
                  // empty date, so the block has no end.
                  AV10isBloqueado = true;
               }
               else if ( DateTimeUtil.Now( context) >= A2072BlkFechaLiberacion )
               {
                  // The release time has passed, for example one hour ago. The entry is removed
                  // using this same context, its error text replaces AV9Exception, and the result
                  // is not blocked even if the removal reported an error.
                  new removeremail(context ).execute(  AV8BlkEmail, out  AV9Exception) ;
                  AV10isBloqueado = false;
               }
               else
               {
                  // The release time is still in the future, for example one hour ahead, so the
                  // email stays blocked.
                  AV10isBloqueado = true;
               }
               break;
            }
            pr_default.close(0);
            if ( AV13GXLvl6 == 0 )
            {
               AV10isBloqueado = false;
            }
         }
         catch ( Exception e )
         {
            // On failure the blocked flag keeps the value it had: false, unless a branch above had
            // already set it.
            AV9Exception = e.ToString();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The result buffers must exist before the provider is built, because the provider receives
      /// these exact arrays and fills them on each fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01CV2_A2068BlkEmail = new string [] {""} ;
         P01CV2_A2069BlkTipo = new short[1] ;
         P01CV2_n2069BlkTipo = new bool[] {false} ;
         P01CV2_A2072BlkFechaLiberacion = new DateTime[] {DateTime.MinValue} ;
         P01CV2_n2072BlkFechaLiberacion = new bool[] {false} ;
         A2068BlkEmail = "";
         A2072BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new verificarseemailbloqueado__default(),
            new Object[][] {
                new Object[] {
               P01CV2_A2068BlkEmail, P01CV2_A2069BlkTipo, P01CV2_n2069BlkTipo, P01CV2_A2072BlkFechaLiberacion, P01CV2_n2072BlkFechaLiberacion
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13GXLvl6 ;
      private short A2069BlkTipo ;
      private string scmdbuf ;
      private DateTime A2072BlkFechaLiberacion ;
      private bool n2069BlkTipo ;
      private bool n2072BlkFechaLiberacion ;
      private bool AV10isBloqueado ;
      private string AV9Exception ;
      private string AV8BlkEmail ;
      private string A2068BlkEmail ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01CV2_A2068BlkEmail ;
      private short[] P01CV2_A2069BlkTipo ;
      private bool[] P01CV2_n2069BlkTipo ;
      private DateTime[] P01CV2_A2072BlkFechaLiberacion ;
      private bool[] P01CV2_n2072BlkFechaLiberacion ;
      private bool aP1_isBloqueado ;
      private string aP2_Exception ;
   }

   public class verificarseemailbloqueado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// There is only one cursor, so index 0 in execute, getStatus and close always refers to
      /// P01CV2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are built once, on first use, and shared by all instances through this
      /// static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CV2;
            prmP01CV2 = new Object[] {
            new Object[] {"@AV8BlkEmail",SqlDbType.VarChar,100,0}
            };
            // The email is bound as a VarChar parameter of size 100. The query returns at most one
            // row and reads with NOLOCK.
            def= new CursorDef[] {
                new CursorDef("P01CV2", "SELECT TOP 1 [BlkEmail], [BlkTipo], [BlkFechaLiberacion] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV8BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01CV2, 1,GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are numbered from 1: email, type and release date go to buffers 0,
               // 1 and 3, and the null flags for type and date go to buffers 2 and 4.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The single email value is bound to parameter 1, the @AV8BlkEmail placeholder
                  // in the query.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
