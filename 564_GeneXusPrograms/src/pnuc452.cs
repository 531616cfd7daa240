/*
 * Looks up incoming (POP3) mail settings for an email address. It follows the same flow as the
 * outgoing lookup: it resets the outputs, binds one-element result arrays, takes the lowered
 * domain after "@", and reads the first TNUC041 provider whose POP3 host ends in it. Besides host,
 * port and SSL, it also returns the provider's sign-in method as a short.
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
   /// Incoming (POP3) server of a mail address's domain, as the page pelnora049 fills host, port, SSL
   /// and sign-in method when the user types the address: the provider of TNUC041 whose POP3 host lies
   /// in that domain (pop.gmail.com for gmail.com), as pnuc451 does for the outgoing server. No
   /// provider: empty host and port 0, and the page keeps what it holds.
   /// </summary>
   public class pnuc452 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it opens its own context, so cleanup closes its connections.
      /// </summary>
      public pnuc452( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, and leaves the connections to the caller.
      /// </summary>
      public pnuc452( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmailUsuario ,
                           out string aP1_EmailHost ,
                           out int aP2_EmailPorta ,
                           out string aP3_EmailSSL ,
                           out short aP4_MetodoAut )
      {
         // Every output is reset, so when no provider is found the caller gets "", 0, "" and 0.
         this.AV8EmailUsuario = aP0_EmailUsuario;
         this.AV9EmailHost = "" ;
         this.AV10EmailPorta = 0 ;
         this.AV11EmailSSL = "" ;
         this.AV13MetodoAut = 0 ;
         // Creates pr_default and the arrays that ExecutePrivate reads; the order of these calls
         // matters.
         initialize();
         ExecutePrivate();
         aP1_EmailHost=this.AV9EmailHost;
         aP2_EmailPorta=this.AV10EmailPorta;
         aP3_EmailSSL=this.AV11EmailSSL;
         aP4_MetodoAut=this.AV13MetodoAut;
      }

      protected override void ExecutePrivate( )
      {
         AV12Dominio = StringUtil.Lower( StringUtil.Trim( StringUtil.Substring( AV8EmailUsuario, StringUtil.StringSearch( AV8EmailUsuario, "@", 1)+1, 100)));
         // Without "@" the expression above gives the whole address, and this test stops it from
         // being searched as a domain. An empty domain is skipped as well.
         if ( StringUtil.StringSearch( AV8EmailUsuario, "@", 1) > 0 && ! String.IsNullOrEmpty(AV12Dominio) )
         {
            /* Using cursor P00X62 */
            pr_default.execute(0, new Object[] {"%." + AV12Dominio});
            // Status 101 is the no-row result. The pattern "%.domain" needs at least one label
            // before the domain, so "pop.example.org" matches "example.org" but "example.org"
            // alone does not.
            if ( pr_default.getStatus(0) != 101 )
            {
               AV9EmailHost = StringUtil.Trim( P00X62_A1849ProvHostPOP3[0]);
               AV10EmailPorta = P00X62_A1850ProvPortaPOP3[0];
               AV11EmailSSL = P00X62_A1851ProvSSLPOP3[0];
               // The sign-in method is copied as read from ProvMetodoAut, with no mapping.
               AV13MetodoAut = P00X62_A1853ProvMetodoAut[0];
            }
            // Closed on both paths, found or not.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes the cursors first; only the owner of the context then closes the connections.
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
         P00X62_A1849ProvHostPOP3 = new string[] {""} ;
         P00X62_A1850ProvPortaPOP3 = new short[1] ;
         P00X62_A1851ProvSSLPOP3 = new string[] {""} ;
         // The fourth array receives ProvMetodoAut; its position must match buf[3] in getResults.
         P00X62_A1853ProvMetodoAut = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc452__default(),
            new Object[][] {
                new Object[] {
               P00X62_A1849ProvHostPOP3, P00X62_A1850ProvPortaPOP3, P00X62_A1851ProvSSLPOP3, P00X62_A1853ProvMetodoAut
               }
            }
         );
      }

      private short AV13MetodoAut ;
      private int AV10EmailPorta ;
      private string AV8EmailUsuario ;
      private string AV9EmailHost ;
      private string AV11EmailSSL ;
      private string AV12Dominio ;
      private IDataStoreProvider pr_default ;
      private string[] P00X62_A1849ProvHostPOP3 ;
      private short[] P00X62_A1850ProvPortaPOP3 ;
      private string[] P00X62_A1851ProvSSLPOP3 ;
      private short[] P00X62_A1853ProvMetodoAut ;
   }

   public class pnuc452__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00X62;
            prmP00X62 = new Object[] {
            new ParDef("@AV12Dominio",GXType.VarChar,101,0)
            };
            // TOP 1 with ORDER BY ProvSequencial picks the lowest sequence among hosts that match.
            // LOWER makes the LIKE test ignore case, because the pattern is already lowered.
            def= new CursorDef[] {
                new CursorDef("P00X62", "SELECT TOP 1 [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut] FROM [TNUC041] WITH (NOLOCK) WHERE LOWER([ProvHostPOP3]) LIKE @AV12Dominio ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X62,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Four columns fill four buffers. None of them has a null flag, so a NULL column
               // arrives as the reader's default.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
