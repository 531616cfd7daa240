/*
 * Finds the database server version and reports it as a short label such as "13.0", together with
 * the raw build number and any error message. executePrivate first asks pnuc089 for the DBMS name;
 * for "oracle" it only sets a message, otherwise it calls the stored procedure SP_VERSAO through
 * pnuc343__default, whose two output parameters come back as build number and message. The first
 * four characters of the trimmed build number pick the label, with "9.00" for any unlisted prefix
 * or for any exception.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public class pnuc343 : GXProcedure
   {
      private string AV10Excepcion ;
      private string AV16DBMS ;
      private string AV17ErrorDsc ;
      private string AV15BuildNumber ;
      private string AV14AuxVersao ;
      private string AV12VersaoDB ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills from the procedure's two output parameters.
      /// </summary>
      private string[] P00VW2_AV15BuildNumber ;
      private string[] P00VW2_AV10Excepcion ;
      private string aP0_VersaoDB ;
      private string aP1_BuildNumber ;
      private string aP2_Excepcion ;

      public pnuc343( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public pnuc343( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All three outputs start empty, so an Oracle server returns an empty VersaoDB along with
      /// the message.
      /// </summary>
      public void execute( out string aP0_VersaoDB ,
                           out string aP1_BuildNumber ,
                           out string aP2_Excepcion )
      {
         this.AV12VersaoDB = "" ;
         this.AV15BuildNumber = "" ;
         this.AV10Excepcion = "" ;
         initialize();
         executePrivate();
         aP0_VersaoDB=this.AV12VersaoDB;
         aP1_BuildNumber=this.AV15BuildNumber;
         aP2_Excepcion=this.AV10Excepcion;
      }

      /// <summary>
      /// Returns the message as the result and the version and build number through out parameters.
      /// </summary>
      public string executeUdp( out string aP0_VersaoDB ,
                                out string aP1_BuildNumber )
      {
         execute(out aP0_VersaoDB, out aP1_BuildNumber, out aP2_Excepcion);
         return AV10Excepcion ;
      }

      /// <summary>
      /// The work runs on a new queued instance; the out values are read from this instance's
      /// fields.
      /// </summary>
      public void executeSubmit( out string aP0_VersaoDB ,
                                 out string aP1_BuildNumber ,
                                 out string aP2_Excepcion )
      {
         pnuc343 objpnuc343;
         objpnuc343 = new pnuc343();
         objpnuc343.AV12VersaoDB = "" ;
         objpnuc343.AV15BuildNumber = "" ;
         objpnuc343.AV10Excepcion = "" ;
         objpnuc343.context.SetSubmitInitialConfig(context);
         objpnuc343.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc343);
         aP0_VersaoDB=this.AV12VersaoDB;
         aP1_BuildNumber=this.AV15BuildNumber;
         aP2_Excepcion=this.AV10Excepcion;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc343)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Any exception from pnuc089 or the procedure call is caught below and turned into a
         // message, so callers get output values instead of an exception.
         try
         {
            new GeneXus.Programs.pnuc089(context ).execute( out  AV16DBMS, out  AV17ErrorDsc) ;
            // The compare is against lowercase "oracle", so the DBMS name must match that text for
            // this branch to run.
            if ( StringUtil.StrCmp(AV16DBMS, "oracle") == 0 )
            {
               AV10Excepcion = "¡Versión de la BD Oracle indisponible!";
            }
            else
            {
               /* Using cursor P00VW2 */
               pr_default.execute(0, new Object[] {AV15BuildNumber, AV10Excepcion});
               // The values are read once from the buffers right after execute, with no row loop,
               // since the call returns output parameters.
               AV15BuildNumber = P00VW2_AV15BuildNumber[0];
               AV10Excepcion = P00VW2_AV10Excepcion[0];
               AV15BuildNumber = P00VW2_AV15BuildNumber[0];
               AV10Excepcion = P00VW2_AV10Excepcion[0];
               pr_default.close(0);
               // Trim removes leading and trailing spaces so the four-character prefix starts at
               // the first digit.
               AV14AuxVersao = StringUtil.Trim( AV15BuildNumber);
               // GeneXus Substring is 1-based: "13.0.5026.0" gives "13.0" and "9.00.4035.00" gives
               // "9.00".
               AV14AuxVersao = StringUtil.Substring( AV14AuxVersao, 1, 4);
               // Each known prefix maps to itself; a build such as "16.0.1000.6" gives "16.0",
               // which is unlisted and falls to the final else.
               if ( StringUtil.StrCmp(AV14AuxVersao, "15.0") == 0 )
               {
                  AV12VersaoDB = "15.0";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "14.0") == 0 )
               {
                  AV12VersaoDB = "14.0";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "13.0") == 0 )
               {
                  AV12VersaoDB = "13.0";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "12.0") == 0 )
               {
                  AV12VersaoDB = "12.0";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "11.0") == 0 )
               {
                  AV12VersaoDB = "11.0";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "10.5") == 0 )
               {
                  AV12VersaoDB = "10.5";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "10.0") == 0 )
               {
                  AV12VersaoDB = "10.0";
               }
               else if ( StringUtil.StrCmp(AV14AuxVersao, "9.00") == 0 )
               {
                  AV12VersaoDB = "9.00";
               }
               else
               {
                  // Unknown or empty build numbers are reported as "9.00".
                  AV12VersaoDB = "9.00";
               }
            }
         }
         catch ( Exception e )
         {
            // The exception text replaces any message, and the version falls back to "9.00" as in
            // the unknown case.
            AV10Excepcion = e.Message;
            AV12VersaoDB = "9.00";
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

      public override void initialize( )
      {
         AV16DBMS = "";
         AV17ErrorDsc = "";
         P00VW2_AV15BuildNumber = new string[] {""} ;
         P00VW2_AV10Excepcion = new string[] {""} ;
         AV14AuxVersao = "";
         pr_default = new DataStoreProvider(context, new pnuc343__default(),
            new Object[][] {
                new Object[] {
               P00VW2_AV15BuildNumber, P00VW2_AV10Excepcion
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
   }

   public class pnuc343__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
     public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[1];
         // A call cursor runs SP_VERSAO as a stored procedure and returns its output parameters
         // instead of rows.
         cursors[0] = new CallCursor(def[0])
         ;
         return cursors ;
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00VW2;
            prmP00VW2 = new Object[] {
            new Object[] {"@BuildNumber",SqlDbType.VarChar,50,0} ,
            new Object[] {"@Excepcion",SqlDbType.VarChar,2097152,0}
            } ;
            // The parameter list gives the build number up to 50 characters and the message as a
            // large varchar.
            def= new CursorDef[] {
                new CursorDef("P00VW2", "SP_VERSAO", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VW2,0)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Parameter 1 is read as varchar and parameter 2 as long varchar, in the order they
               // are registered in setParameters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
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
                  // No input value is set; both positions are registered only as outputs.
                  stmt.RegisterOutParameter(1, SqlDbType.VarChar);
                  stmt.RegisterOutParameter(2, SqlDbType.VarChar);
                  break;
      }
   }

   }

}
