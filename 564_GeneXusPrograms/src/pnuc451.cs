/*
 * Looks up outgoing mail settings for an email address. execute resets the outputs, and initialize
 * binds the cursor's result arrays to a DataStoreProvider. ExecutePrivate then takes the text
 * after "@", asks TNUC041 for the first provider whose SMTP host ends in that domain, and copies
 * host, port and SSL out. cleanup closes the cursor, and it also closes the connections when this
 * procedure owns its context.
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
   /// Outgoing server of a mail address's domain, as the mail settings pages (pelnora136, pelnora025)
   /// fill host, port and SSL when the user types the address: the provider of TNUC041 whose SMTP
   /// host lies in that domain (smtp.gmail.com for gmail.com). No provider: empty host and port 0,
   /// and the page keeps what it holds.
   /// </summary>
   public class pnuc451 : GXProcedure
   {
      /// <summary>
      /// Runs standalone: it makes its own context and data stores, and IsMain tells cleanup to
      /// close the connections.
      /// </summary>
      public pnuc451( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context, which cleanup leaves open.
      /// </summary>
      public pnuc451( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmailUsuario ,
                           out string aP1_EmailHost ,
                           out int aP2_EmailPorta ,
                           out string aP3_EmailSSL )
      {
         // The outputs start empty and zero, so a missed lookup returns "", 0 and "".
         this.AV8EmailUsuario = aP0_EmailUsuario;
         this.AV9EmailHost = "" ;
         this.AV10EmailPorta = 0 ;
         this.AV11EmailSSL = "" ;
         // Must come before ExecutePrivate, which uses pr_default and the result arrays created
         // here.
         initialize();
         ExecutePrivate();
         aP1_EmailHost=this.AV9EmailHost;
         aP2_EmailPorta=this.AV10EmailPorta;
         aP3_EmailSSL=this.AV11EmailSSL;
      }

      protected override void ExecutePrivate( )
      {
         AV12Dominio = StringUtil.Lower( StringUtil.Trim( StringUtil.Substring( AV8EmailUsuario, StringUtil.StringSearch( AV8EmailUsuario, "@", 1)+1, 100)));
         // Without "@" the substring above starts at 1 and holds the whole address, so this check
         // keeps it from being used as a domain. "ana@" gives an empty domain and is skipped too.
         if ( StringUtil.StringSearch( AV8EmailUsuario, "@", 1) > 0 && ! String.IsNullOrEmpty(AV12Dominio) )
         {
            /* Using cursor P00X52 */
            pr_default.execute(0, new Object[] {"%." + AV12Dominio});
            // The pattern "%." plus the domain matches hosts such as "smtp.mail.example.com", but
            // not a host equal to the domain itself. Status 101 means no row was found, so the
            // empty defaults stay.
            if ( pr_default.getStatus(0) != 101 )
            {
               AV9EmailHost = StringUtil.Trim( P00X52_A1947ProvHostSMTP[0]);
               // The short port column widens into the int output.
               AV10EmailPorta = P00X52_A1948ProvPortaSMTP[0];
               AV11EmailSSL = P00X52_A1949ProvSSLSMTP[0];
            }
            // The cursor is closed whether or not a row was found.
            pr_default.close(0);
         }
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
         AV12Dominio = "";
         // One-element arrays that the provider fills on each fetch, in the order getResults
         // writes buf[0] to buf[2].
         P00X52_A1947ProvHostSMTP = new string[] {""} ;
         P00X52_A1948ProvPortaSMTP = new short[1] ;
         P00X52_A1949ProvSSLSMTP = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc451__default(),
            new Object[][] {
                new Object[] {
               P00X52_A1947ProvHostSMTP, P00X52_A1948ProvPortaSMTP, P00X52_A1949ProvSSLSMTP
               }
            }
         );
      }

      private int AV10EmailPorta ;
      private string AV8EmailUsuario ;
      private string AV9EmailHost ;
      private string AV11EmailSSL ;
      private string AV12Dominio ;
      private IDataStoreProvider pr_default ;
      private string[] P00X52_A1947ProvHostSMTP ;
      private short[] P00X52_A1948ProvPortaSMTP ;
      private string[] P00X52_A1949ProvSSLSMTP ;
   }

   public class pnuc451__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00X52;
            prmP00X52 = new Object[] {
            new ParDef("@AV12Dominio",GXType.VarChar,101,0)
            };
            // LOWER on the column, together with the already lowered domain, makes the match
            // ignore case. TOP 1 with ORDER BY ProvSequencial lets the lowest sequence win when
            // several hosts match.
            def= new CursorDef[] {
                new CursorDef("P00X52", "SELECT TOP 1 [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP] FROM [TNUC041] WITH (NOLOCK) WHERE LOWER([ProvHostSMTP]) LIKE @AV12Dominio ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X52,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Host and SSL come as varchar and the port as a short, matching the three arrays
               // passed in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
