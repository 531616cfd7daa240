using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class apupd182 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. After the configuration layer consumes its own arguments, the
      /// rest go to executeCmdLine. Any exception that escapes the run is written to the event log
      /// and console and becomes exit code 1.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new apupd182().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Maps positional arguments onto the procedure parameters and defaults missing ones to 0 or
      /// empty; for example, args {"3"} gives TipoDorraVia 3, ErrorCode 0 and ErrorDsc "". The
      /// ErrorCode and ErrorDsc values are out parameters of execute, so what is parsed here is
      /// replaced by the run's result. The process result is GX.GXRuntime.ExitCode, not ErrorCode.
      /// </summary>
      public int executeCmdLine( string [] args )
      {
         short aP0_TipoDorraVia;
         short aP1_ErrorCode;
         string aP2_ErrorDsc;
         if ( 0 < args.Length )
         {
            // Parsed with "." as the decimal separator, then cast to short.
            aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
         }
         else
         {
            aP0_TipoDorraVia = 0;
         }
         if ( 1 < args.Length )
         {
            aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
         }
         else
         {
            aP1_ErrorCode = 0;
         }
         if ( 2 < args.Length )
         {
            aP2_ErrorDsc = args[2];
         }
         else
         {
            aP2_ErrorDsc = "";
         }
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Top-level constructor: it creates its own context and loads the data stores. IsMain=true
      /// makes cleanup close the connections when the run ends.
      /// </summary>
      public apupd182( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so the caller keeps ownership of the
      /// connections. IsMain=false keeps cleanup from closing them.
      /// </summary>
      public apupd182( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. It resets the outputs and runs initialize before executePrivate,
      /// because the cursors only exist once initialize has built pr_default. It then copies the
      /// resulting code and description out.
      /// </summary>
      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV13TipoDorraVia = aP0_TipoDorraVia;
         this.AV10ErrorCode = 0 ;
         this.AV11ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Variant that returns the error description as the function result and the code through the
      /// out parameter. The description is also written into the aP2_ErrorDsc field.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV11ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a separate top-level instance in the thread pool. The copy takes the
      /// submit configuration from this context, is initialized here, and executePrivateCatch runs
      /// it on a worker thread. The method returns without waiting, so the outputs it assigns are
      /// this instance's fields, not results of the queued run.
      /// </summary>
      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         apupd182 objapupd182;
         objapupd182 = new apupd182();
         objapupd182.AV13TipoDorraVia = aP0_TipoDorraVia;
         objapupd182.AV10ErrorCode = 0 ;
         objapupd182.AV11ErrorDsc = "" ;
         objapupd182.context.SetSubmitInitialConfig(context);
         objapupd182.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd182);
         aP1_ErrorCode=this.AV10ErrorCode;
         aP2_ErrorDsc=this.AV11ErrorDsc;
      }

      /// <summary>
      /// Worker-thread body. An exception here has no caller to reach, so it is logged to the event
      /// log and console instead of propagating.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd182)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Runs S121, S131, S141 and S161 in that order and returns through cleanup when a step sets
      /// returnInSub. When pnuc089 reports "oracle" as the DBMS, all four steps are skipped and
      /// only the commit and cleanup run.
      /// </summary>
      void executePrivate( )
      {
         AV10ErrorCode = 0 ;
         AV11ErrorDsc = "" ;
         try
         {
            // pnuc089 supplies the DBMS name and also overwrites ErrorDsc through its second out
            // parameter.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
            if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
            {
               S121( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               S131( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               S141( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               S161( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
         }
         catch ( Exception e )
         {
            // On any exception, the pending changes are rolled back and ErrorCode becomes 101. The
            // message is built from the program name, the code formatted to three digits and the
            // exception text, for example "[APUPD182] 101 - Exceptión no tratada [ <exception
            // text> ]".
            context.RollbackDataStores("pupd182",pr_default);
            AV10ErrorCode = 101;
            AV11ErrorDsc = "Exceptión no tratada";
            AV8AuxErrorDsc = e.ToString();
            AV11ErrorDsc = "[" + StringUtil.Trim( AV26Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Reached both on the normal path and after the catch block; cleanup then commits again
         // and ends the run.
         context.CommitDataStores("pupd182",pr_default);
         this.cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs the text in AV12SQL as a raw command on the default data store when it is not blank
      /// after right-trimming, with a leading space prepended. Afterwards it drops the command and
      /// clears AV12SQL, so the same text cannot run twice.
      /// </summary>
      void S111( )
      {
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
         {
            cmdBuffer=" "+AV12SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV12SQL = "";
         }
      }

      /// <summary>
      /// Only clears returnInSub, so executePrivate continues past it.
      /// </summary>
      void S121( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Only clears returnInSub, like S121.
      /// </summary>
      void S131( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Loads six currency definitions one after another into the AV* fields and calls S151 after
      /// each, so every insert sees the values set just above it. NroUtilizada 0, BCUBuscar "S" and
      /// group 2 are the same in all six entries; only the code, description, BCU code and BCU
      /// description vary. Code "DLS" appears twice, with BCU codes 2224 and 2225.
      /// </summary>
      void S141( )
      {
         returnInSub = false;
         AV14MdaCodigo = "UYP";
         AV20MdaDescricao = "Unidad Previsional Uruguaya";
         AV15MdaNroUtilizada = 0;
         AV16MdaBCUBuscar = "S";
         AV18MdaBCUCod = 9700;
         AV19MdaBCUDesc = "UNIDAD PREVISIONAL";
         AV17MdaBCUGrupo = 2;
         S151( ) ;
         // Checked after each insert so that a subroutine setting returnInSub would stop the
         // remaining entries; S151 itself only clears the flag.
         if (returnInSub) return;
         AV14MdaCodigo = "ARI";
         AV20MdaDescricao = "Peso Argentino Billete";
         AV15MdaNroUtilizada = 0;
         AV16MdaBCUBuscar = "S";
         AV18MdaBCUCod = 501;
         AV19MdaBCUDesc = "PESO ARG.BILLETE";
         AV17MdaBCUGrupo = 2;
         S151( ) ;
         if (returnInSub) return;
         AV14MdaCodigo = "R$";
         AV20MdaDescricao = "Real Billete";
         AV15MdaNroUtilizada = 0;
         AV16MdaBCUBuscar = "S";
         AV18MdaBCUCod = 1001;
         AV19MdaBCUDesc = "REAL BILLETE";
         AV17MdaBCUGrupo = 2;
         S151( ) ;
         if (returnInSub) return;
         AV14MdaCodigo = "DLS";
         AV20MdaDescricao = "DLS. USA Cable";
         AV15MdaNroUtilizada = 0;
         AV16MdaBCUBuscar = "S";
         AV18MdaBCUCod = 2224;
         AV19MdaBCUDesc = "DLS. USA CABLE";
         AV17MdaBCUGrupo = 2;
         S151( ) ;
         if (returnInSub) return;
         AV14MdaCodigo = "DLS";
         AV20MdaDescricao = "DLS. USA Billete";
         AV15MdaNroUtilizada = 0;
         AV16MdaBCUBuscar = "S";
         AV18MdaBCUCod = 2225;
         AV19MdaBCUDesc = "DLS. USA BILLETE";
         AV17MdaBCUGrupo = 2;
         S151( ) ;
         if (returnInSub) return;
         AV14MdaCodigo = "U$A";
         AV20MdaDescricao = "DLS Promed Fondo";
         AV15MdaNroUtilizada = 0;
         AV16MdaBCUBuscar = "S";
         AV18MdaBCUCod = 2230;
         AV19MdaBCUDesc = "DLS.PROMED.FONDO";
         AV17MdaBCUGrupo = 2;
         S151( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Inserts one TCFE003 row from the current AV* currency fields. pnuc019, given the table
      /// name "TCFE003", returns the MdaSequencial value through its out parameter. The AV* values
      /// are copied into the A* column fields and cursor 0 (P01HJ2) runs the INSERT. The remaining
      /// BCU columns get fixed defaults written in the SQL text.
      /// </summary>
      void S151( )
      {
         returnInSub = false;
         GXt_int1 = A815MdaSequencial;
         new pnuc019(context ).execute( "TCFE003", out  GXt_int1) ;
         A815MdaSequencial = GXt_int1;
         A816MdaCodigo = AV14MdaCodigo;
         A817MdaDescricao = AV20MdaDescricao;
         A827MdaNroUtilizada = AV15MdaNroUtilizada;
         A2041MdaBCUBuscar = AV16MdaBCUBuscar;
         A2042MdaBCUCod = AV18MdaBCUCod;
         // A false n* flag marks a nullable column as having a value, so the cursor sends the
         // value rather than NULL.
         n2042MdaBCUCod = false;
         A2043MdaBCUDesc = AV19MdaBCUDesc;
         n2043MdaBCUDesc = false;
         A2044MdaBCUGrupo = AV17MdaBCUGrupo;
         n2044MdaBCUGrupo = false;
         /* Using cursor P01HJ2 */
         pr_default.execute(0, new Object[] {A815MdaSequencial, A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada, A2041MdaBCUBuscar, n2042MdaBCUCod, A2042MdaBCUCod, n2043MdaBCUDesc, A2043MdaBCUDesc, n2044MdaBCUGrupo, A2044MdaBCUGrupo});
         pr_default.close(0);
         // The smart cache provider is told that TCFE003 changed after each insert.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE003") ;
         // Status 1 only sets context.Gx_err and Gx_emsg to the GXM_noupdate message; ErrorCode
         // and ErrorDsc stay unchanged.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Installs the certificate held in the concatenated string. It first runs cursor 1 (P01HJ3),
      /// which updates every TNUC037 row with CerDGITipo 1. Only when that reports status 101 does
      /// it insert a new type-1 row through cursor 2 (P01HJ4), with a sequence value from pnuc019.
      /// The requester name, requester document and issuer are literals in both the UPDATE SQL and
      /// the insert, so either path leaves the same column values.
      /// </summary>
      void S161( )
      {
         returnInSub = false;
         AV21CerDGIX509Certificate = "";
         AV21CerDGIX509Certificate = "MIIGSTCCBDGgAwIBAgIUVZhTcsGCi4ybsJIhL9oA9+KqMjgwDQYJKoZIhvcNAQELBQAwWjEdMBsGA1UEAxMUQ29ycmVvIFVydWd1YXlvIC0gQ0ExLDA" ;
         AV21CerDGIX509Certificate += "qBgNVBAoMI0FkbWluaXN0cmFjacOzbiBOYWNpb25hbCBkZSBDb3JyZW9zMQswCQYDVQQGEwJVWTAeFw0yMjEyMjcxODAyMTBaFw0yNDEyMjYxODAyMT" ;
         AV21CerDGIX509Certificate += "BaMHUxJTAjBgNVBAMMHERJUkVDQ0lPTiBHRU5FUkFMIElNUE9TSVRJVkExJTAjBgNVBAoMHERJUkVDQ0lPTiBHRU5FUkFMIElNUE9TSVRJVkExCzAJB" ;
         AV21CerDGIX509Certificate += "gNVBAYTAlVZMRgwFgYDVQQFEw9SVUMyMTQ4NDQzNjAwMTgwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAwggEKAoIBAQC2qltoX8LlhTbHSgMD1J2iNkgta" ;
         AV21CerDGIX509Certificate += "azAzcB62PGgHDve9fKeDTAlNY6uGWzKg3VSw9J7Pp8c+iNfP7/3+LJ5bSaBUrl1OmSek4S/M22iKGbKgIDrUSOD2BYO6HjpGQRsPxONGtWV1DYMTvq7t" ;
         AV21CerDGIX509Certificate += "wBWhfRP4/kMm19iB85dOg26iKyY0byjMK9Ayn7mtxhaP+K9+6H6Dy5YiumqK+mCtb3+a0MlS8jpAsx7PkaOd6N5ll0+TP6wKiJM4LICZs1RLHDmycQ98" ;
         AV21CerDGIX509Certificate += "eQ9A4mBfyLU88LrIEBn+O+Kw9gIay5r5GWKyFuCHkkTbO2e/YgMmGHiAB6RxXwCG/vc4jJBPoFbrLs+LgkBAgMBAAGjggHqMIIB5jAMBgNVHRMBAf8EA" ;
         AV21CerDGIX509Certificate += "jAAMB8GA1UdIwQYMBaAFGzisCaNW9YmCB+YXWngDn9V7K52MHkGCCsGAQUFBwEBBG0wazA2BggrBgEFBQcwAoYqaHR0cDovL2FuY2NhLmNvcnJlby5jb" ;
         AV21CerDGIX509Certificate += "20udXkvYW5jY2EvYW5jY2EuY2VyMDEGCCsGAQUFBzABhiVodHRwOi8vYW5jY2EuY29ycmVvLmNvbS51eS9hbmNjYS9PQ1NQMIG4BgNVHSAEgbAwga0wZ" ;
         AV21CerDGIX509Certificate += "AYLYIZahOKuHYSIBQQwVTBTBggrBgEFBQcCARZHaHR0cDovL3VjZS5ndWIudXkvaW5mb3JtYWNpb24tdGVjbmljYS9wb2xpdGljYXMvY3BfcGVyc29uY" ;
         AV21CerDGIX509Certificate += "V9qdXJpZGljYS5wZGYwRQYLYIZahOKuHYSIBQYwNjA0BggrBgEFBQcCARYoaHR0cDovL2FuY2NhLmNvcnJlby5jb20udXkvYW5jY2EvY3BzLnBkZjATB" ;
         AV21CerDGIX509Certificate += "gNVHSUEDDAKBggrBgEFBQcDAjA7BgNVHR8ENDAyMDCgLqAshipodHRwOi8vYW5jY2EuY29ycmVvLmNvbS51eS9hbmNjYS9hbmNjYS5jcmwwHQYDVR0OB" ;
         AV21CerDGIX509Certificate += "BYEFIwYAmo+PWN8EnNegHY3HChzI9wqMA4GA1UdDwEB/wQEAwIE8DANBgkqhkiG9w0BAQsFAAOCAgEAzSmuuupZ7a2jhH19+9BOalQJmIGtLc6G2I9M2" ;
         AV21CerDGIX509Certificate += "mRlOEQOOK+pzmge+ToB4kJAdBZ/zenTMeClMWmSCr8nInEKvKS5I1nzyxMnlVYcRyRzUyKhOdqYBTU5YcrHn9a4Ci1S8UiGfMypSa9QF3rw0K3dv95d/" ;
         AV21CerDGIX509Certificate += "RTRH0FEgNEimqBY8cvhZRpJQNw14B3IytLNjcbch4Mr37FcdUZxg+N2fi+bi54oovcKfyYNkdxLTJaNLg+f+INXwJ1WMRt3sUmHyVCPTVgpNVMhjcKnN" ;
         AV21CerDGIX509Certificate += "/ErzmJs4z9zw31LU9lx7YexlSWE8PGnfgCv0jk5tOU3cHsUfLKmp4IDwvKU7VmEl4X3FWIFAoLyKVxhqjgGYrRBwqaBi8/8vY6xvmsk7+pLkKoX9pUc7" ;
         AV21CerDGIX509Certificate += "g3WZqPa5MQGFcp+L/oYOrw9Bc+NEqpjcJgwnfmRM3smMjHS/PCNQDwkMGrkgKUwo4rc71t9GZRnpZLYmE1Do2R7HbTrM00uZrH1tA52cSeFgxIYWTlKQ" ;
         AV21CerDGIX509Certificate += "yOIB7VPt50CD8IAps9XqGz7XiKudfKhfUGeak4jIpSp87fUzDxO4opYKaTSBGo/vesnBL8G3HiSd0/dAEznWG5/jKpKemaEFWn7AAqC8dU5SScxfA2mF" ;
         AV21CerDGIX509Certificate += "mN9kuSskSq16zM2q148+UaO9JUR7r2bGT3AwlUIliQ6m5hrqjLz/SDOicripWltj5g=" ;
         // The expiry timestamp is built from fixed year, month, day, hour, minute and second
         // parts through the context's local util.
         AV22CerDGIFchVencimiento = context.localUtil.YMDHMSToT( 2024, 12, 26, 15, 2, 10);
         // AV27GXLvl168 records whether the UPDATE matched. It starts at 0 and becomes 1 for any
         // status other than 101, so only status 101 leads to the insert.
         AV27GXLvl168 = 0;
         n1685CerDGIIssuerName = false;
         n1683CerDGIRequerenteDoc = false;
         n1682CerDGIRequerenteNome = false;
         /* Using cursor P01HJ3 */
         pr_default.execute(1, new Object[] {AV21CerDGIX509Certificate, AV22CerDGIFchVencimiento});
         if ( (pr_default.getStatus(1) != 101) )
         {
            AV27GXLvl168 = 1;
         }
         pr_default.close(1);
         // The cache notice is sent whether or not a row matched, and sent again after an insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
         if ( AV27GXLvl168 == 0 )
         {
            // The new row's CerDGISeq comes from pnuc019 called with the table name "TNUC037".
            GXt_int1 = AV23CerDGISeq;
            new pnuc019(context ).execute( "TNUC037", out  GXt_int1) ;
            AV23CerDGISeq = GXt_int1;
            A1680CerDGISeq = AV23CerDGISeq;
            // Type 1 matches the UPDATE's WHERE clause, so the next run updates this row instead
            // of inserting another.
            A1681CerDGITipo = 1;
            A1682CerDGIRequerenteNome = "DIRECCION GENERAL IMPOSITIVA";
            n1682CerDGIRequerenteNome = false;
            A1683CerDGIRequerenteDoc = "RUC214844360018";
            n1683CerDGIRequerenteDoc = false;
            A1684CerDGIFchVencimiento = AV22CerDGIFchVencimiento;
            A1685CerDGIIssuerName = "Correo Uruguayo - CA";
            n1685CerDGIIssuerName = false;
            A1686CerDGIX509Certificate = AV21CerDGIX509Certificate;
            /* Using cursor P01HJ4 */
            pr_default.execute(2, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
            // Same status handling as in S151: only Gx_err and Gx_emsg are set.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Commits, closes cursors, closes connections only for a top-level instance, then calls
      /// ExitApp. executePrivate calls it both on an early return and after its own final commit.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupd182",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field to empty or DateTime.MinValue and creates pr_default over
      /// apupd182__default, with one empty buffer per cursor (three, matching def). BCUBuscar
      /// defaults to "N" here, but S141 sets it to "S" for each entry. The program name set here is
      /// the prefix of the error message built in executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV11ErrorDsc = "";
         AV9DBMS = "";
         AV8AuxErrorDsc = "";
         AV26Pgmname = "";
         AV12SQL = "";
         cmdBuffer = "";
         AV14MdaCodigo = "";
         AV20MdaDescricao = "";
         AV16MdaBCUBuscar = "N";
         AV19MdaBCUDesc = "";
         A816MdaCodigo = "";
         A817MdaDescricao = "";
         A2041MdaBCUBuscar = "";
         A2043MdaBCUDesc = "";
         Gx_emsg = "";
         AV21CerDGIX509Certificate = "";
         AV22CerDGIFchVencimiento = DateTime.MinValue;
         A1686CerDGIX509Certificate = "";
         A1684CerDGIFchVencimiento = DateTime.MinValue;
         A1682CerDGIRequerenteNome = "";
         A1683CerDGIRequerenteDoc = "";
         A1685CerDGIIssuerName = "";
         pr_default = new DataStoreProvider(context, new apupd182__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV26Pgmname = "APUPD182";
         AV26Pgmname = "APUPD182";
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV* fields hold working values, A* fields hold the column values bound to cursor
      /// parameters, and n* flags are the null indicators of nullable columns.
      /// </summary>
      private short AV13TipoDorraVia ;
      private short AV10ErrorCode ;
      private short AV18MdaBCUCod ;
      private short AV17MdaBCUGrupo ;
      private short A2042MdaBCUCod ;
      private short A2044MdaBCUGrupo ;
      private short AV27GXLvl168 ;
      private short A1681CerDGITipo ;
      private int GX_INS95 ;
      private int GX_INS213 ;
      private long AV15MdaNroUtilizada ;
      private long A815MdaSequencial ;
      private long A827MdaNroUtilizada ;
      private long AV23CerDGISeq ;
      private long GXt_int1 ;
      private long A1680CerDGISeq ;
      private String AV26Pgmname ;
      private String cmdBuffer ;
      private String Gx_emsg ;
      private DateTime AV22CerDGIFchVencimiento ;
      private DateTime A1684CerDGIFchVencimiento ;
      /// <summary>
      /// Set by a subroutine to stop executePrivate; each subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n2042MdaBCUCod ;
      private bool n2043MdaBCUDesc ;
      private bool n2044MdaBCUGrupo ;
      private bool n1685CerDGIIssuerName ;
      private bool n1683CerDGIRequerenteDoc ;
      private bool n1682CerDGIRequerenteNome ;
      private String AV12SQL ;
      private String AV11ErrorDsc ;
      private String AV9DBMS ;
      private String AV8AuxErrorDsc ;
      private String AV14MdaCodigo ;
      private String AV20MdaDescricao ;
      private String AV16MdaBCUBuscar ;
      private String AV19MdaBCUDesc ;
      private String A816MdaCodigo ;
      private String A817MdaDescricao ;
      private String A2041MdaBCUBuscar ;
      private String A2043MdaBCUDesc ;
      private String AV21CerDGIX509Certificate ;
      private String A1686CerDGIX509Certificate ;
      private String A1682CerDGIRequerenteNome ;
      private String A1683CerDGIRequerenteDoc ;
      private String A1685CerDGIIssuerName ;
      /// <summary>
      /// dsDefault is the "Default" data store, used for raw commands and smart cache notices;
      /// pr_default runs the three cursors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      private short aP1_ErrorCode ;
      private String aP2_ErrorDsc ;
   }

   /// <summary>
   /// Supplies three update-only cursors: index 0 inserts a currency into TCFE003, index 1 updates
   /// the type-1 TNUC037 row, and index 2 inserts that row. These indexes must stay aligned with
   /// the pr_default.execute calls in apupd182 and with the three buffers passed in initialize.
   /// </summary>
   public class apupd182__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2]) };
      }

      /// <summary>
      /// Static, so it is built on first use and then shared by all instances of the helper.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01HJ2;
            // Order and count must match the Object[] passed to pr_default.execute(0, ...). For
            // each parameter marked Nullable, the caller passes its n* flag just before the value.
            prmP01HJ2 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@MdaCodigo",GXType.NChar,3,0) ,
            new ParDef("@MdaDescricao",GXType.NChar,100,0) ,
            new ParDef("@MdaNroUtilizada",GXType.Decimal,15,0) ,
            new ParDef("@MdaBCUBuscar",GXType.NChar,1,0) ,
            new ParDef("@MdaBCUCod",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MdaBCUDesc",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@MdaBCUGrupo",GXType.Int16,2,0){Nullable=true}
            } ;
            Object[] prmP01HJ3;
            // The certificate parameter is NChar 5000 here and in prmP01HJ4, so the certificate
            // text has to fit that width.
            prmP01HJ3 = new Object[] {
            new ParDef("@CerDGIX509Certificate",GXType.NChar,5000,0) ,
            new ParDef("@CerDGIFchVencimiento",GXType.DateTime,8,5)
            } ;
            Object[] prmP01HJ4;
            prmP01HJ4 = new Object[] {
            new ParDef("@CerDGISeq",GXType.Decimal,10,0) ,
            new ParDef("@CerDGITipo",GXType.Int16,1,0) ,
            new ParDef("@CerDGIRequerenteNome",GXType.NChar,100,0){Nullable=true} ,
            new ParDef("@CerDGIRequerenteDoc",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@CerDGIFchVencimiento",GXType.DateTime,8,5) ,
            new ParDef("@CerDGIIssuerName",GXType.NChar,2000,0){Nullable=true} ,
            new ParDef("@CerDGIX509Certificate",GXType.NChar,5000,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P01HJ2", "INSERT INTO [TCFE003]([MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada], [MdaBCUBuscar], [MdaBCUCod], [MdaBCUDesc], [MdaBCUGrupo], [MdaBCUEmisor], [MdaBCUCotVenta], [MdaBCUCotCompra], [MdaBCUArbitraje], [MdaBCUFecha]) VALUES(@MdaSequencial, @MdaCodigo, @MdaDescricao, @MdaNroUtilizada, @MdaBCUBuscar, @MdaBCUCod, @MdaBCUDesc, @MdaBCUGrupo, '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01HJ2)
               ,new CursorDef("P01HJ3", "UPDATE [TNUC037] SET [CerDGIX509Certificate]=@CerDGIX509Certificate, [CerDGIIssuerName]='Correo Uruguayo - CA', [CerDGIFchVencimiento]=@CerDGIFchVencimiento, [CerDGIRequerenteDoc]='RUC214844360018', [CerDGIRequerenteNome]='DIRECCION GENERAL IMPOSITIVA'  WHERE [CerDGITipo] = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HJ3)
               ,new CursorDef("P01HJ4", "INSERT INTO [TNUC037]([CerDGISeq], [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate]) VALUES(@CerDGISeq, @CerDGITipo, @CerDGIRequerenteNome, @CerDGIRequerenteDoc, @CerDGIFchVencimiento, @CerDGIIssuerName, @CerDGIX509Certificate)", GxErrorMask.GX_NOMASK,prmP01HJ4)
            };
         }
      }

      /// <summary>
      /// None of the cursors returns rows, so there is nothing to read into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
