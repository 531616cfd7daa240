/*
 * Seeds a certificate table with three fixed records, but only when the table holds no rows at
 * all. Callers enter through execute, which runs on the calling thread, or through executeSubmit,
 * which queues a fresh instance on the thread pool. executePrivate probes the table with a
 * single-row select; if nothing comes back it calls S111, S121 and S131 in that order. Each of
 * those takes a new key from pnuc019, loads the shared A-prefixed column fields and runs one
 * insert cursor. Any exception becomes error code 101 with a formatted description, and cleanup
 * then commits the work. pnuc382__default defines the four cursors that pr_default.execute uses by
 * index: index 0 is the select and indexes 1 to 3 are identical inserts.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   /// <summary>
   /// The fields carry state between the steps. AV-prefixed fields hold working values, and
   /// A-prefixed fields hold the column values bound to the insert cursors. Each n-prefixed flag
   /// travels with one of the three nullable parameters and is set to false before every insert.
   /// </summary>
   public class pnuc382 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores. It sets IsMain
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc382( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context. IsMain stays
      /// false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public pnuc382( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds no resources of its own, so there is nothing to release.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs start at 0 and an empty string, and they keep those
      /// values unless the catch block in executePrivate replaces them.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV11ErrorCode;
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but hands the error description back as the return value instead of a
      /// second out parameter.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV12ErrorDsc ;
      }

      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         // The queued work runs on a separate instance, so the background thread never shares this
         // object's fields or cursors.
         pnuc382 objpnuc382;
         objpnuc382 = new pnuc382();
         objpnuc382.AV11ErrorCode = 0 ;
         objpnuc382.AV12ErrorDsc = "" ;
         // The new instance already has its own context from the standalone constructor. This call
         // configures that context from the caller's context before initialize creates the
         // cursors.
         objpnuc382.context.SetSubmitInitialConfig(context);
         objpnuc382.initialize();
         // The new instance is passed as the state object, so executePrivateCatch runs
         // executePrivate on it rather than on this object. The caller returns without waiting.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc382);
         aP0_ErrorCode=this.AV11ErrorCode;
         aP1_ErrorDsc=this.AV12ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. It writes any exception to the event log before it propagates,
      /// because no caller is waiting on this thread to observe it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc382)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.57.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main body: a check for existing rows, then up to three inserts, then cleanup on every path
      /// out of the try block.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            AV11ErrorCode = 0;
            AV12ErrorDsc = "";
            // Becomes true only if cursor 0 returns a row; it decides whether any seeding happens.
            AV15isExisteCertificados = false;
            /* Using cursor P00Y82 */
            pr_default.execute(0);
            // Status 101 from getStatus means the cursor has no more rows. On an empty table the
            // loop body never runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The key is copied, but only its presence matters here.
               A1680CerDGISeq = P00Y82_A1680CerDGISeq[0];
               AV15isExisteCertificados = true;
               // Stops after the first row, since one row is enough to prove the table is not
               // empty.
               if (true) break;
            }
            // Closes the probe cursor before the insert cursors run on the same provider.
            pr_default.close(0);
            // Seeding runs only against an empty table, so a second run inserts nothing and still
            // returns code 0. A table with one unrelated row also suppresses all three inserts.
            if ( ! ( AV15isExisteCertificados ) )
            {
               // The order S111, S121, S131 fixes which record gets each successive key from
               // pnuc019.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         catch ( Exception e )
         {
            // Any exception in the probe or the inserts lands here. The fixed code 101 is passed
            // to pcfe025, and the text it returns becomes the base message.
            AV11ErrorCode = 101;
            GXt_char1 = AV12ErrorDsc;
            new pcfe025(context ).execute(  AV11ErrorCode,  0L, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
            // The full exception text, stack included, is kept apart so it can be appended in
            // brackets after the base message.
            AV13AuxErrorDsc = e.ToString();
            // Example: with program name PNUC382, base message M and exception text X, the result
            // is "[PNUC382] 101 - M [ X ]". Str with length 3 and 0 decimals formats 101 as
            // exactly three digits.
            AV12ErrorDsc = "[" + StringUtil.Trim( AV19Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV12ErrorDsc) + " [ " + StringUtil.Trim( AV13AuxErrorDsc) + " ]";
         }
         // Runs after success and after a caught exception alike. Inserts that finished before a
         // failure are therefore still committed by cleanup.
         cleanup();
      }

      /// <summary>
      /// Inserts the first record: type 1, with the requester name, requester document and issuer
      /// name all filled. The certificate is stored as its base64 text.
      /// </summary>
      protected void S111( )
      {
         // Cleared first so that the literal below is the only value assigned.
         AV9CerDGIX509Certificate = "";
         AV9CerDGIX509Certificate = "MIIGMDCCBBigAwIBAgIUAlCHgQ7NynUOpEARFoEdGuTYZYMwDQYJKoZIhvcNAQELBQAwWjEdMBsGA1UEAxMUQ29ycmVvIFVydWd1YXlvIC0"
            + "gQ0ExLDAqBgNVBAoMI0FkbWluaXN0cmFjacOzbiBOYWNpb25hbCBkZSBDb3JyZW9zMQswCQYDVQQGEwJVWTAeFw0xOTAyMDUxOTE3MDZaFw0yMTAyMDQxOTE3MDZaMFwxGDAWB"
            + "gNVBAUTD1JVQzIxNDg0NDM2MDAxODELMAkGA1UEBhMCVVkxJTAjBgNVBAoTHERJUkVDQ0lPTiBHRU5FUkFMIElNUE9TSVRJVkExDDAKBgNVBAMTA0RHSTCCASIwDQYJKoZIhvc"
            + "NAQEBBQADggEPADCCAQoCggEBAIEJzuDFZb5dCRyAaFR9U9ztMq1foik2T7tAEC9w5cWu1tiW61TZR9x0JcSRoJXHR5GdJMEeNMe2UnXQT4ReJa+OdtTAJSx8yk8FLfGyo0a0d4"
            + "toA4vVWKAuyP+f6zUW0KYkxfM/sqt68F9ESisQecfAbkjDlT95GqZlNKbYYELUw4+WfmD0GUM9nqK7k+BFmATvD+CBPTO9URLZqyKn4F19gVMU+b3D47DazfC+fQj7QiPp8miXh"
            + "AhTVsY+MMz1HY6whH5a02ELWldZCIJPL7ScBD5QPDeOMTH0Byj2Xe4C93daNlOlp+TyjWnnHGsDAtxGpLRvy866E3LpGh5HTckCAwEAAaOCAeowggHmMHkGCCsGAQUFBwEBBG0wa"
            + "zA2BggrBgEFBQcwAoYqaHR0cDovL2FuY2NhLmNvcnJlby5jb20udXkvYW5jY2EvYW5jY2EuY2VyMDEGCCsGAQUFBzABhiVodHRwOi8vYW5jY2EuY29ycmVvLmNvbS51eS9hbmNjYS"
            + "9PQ1NQMA4GA1UdDwEB/wQEAwIE8DAMBgNVHRMBAf8EAjAAMDsGA1UdHwQ0MDIwMKAuoCyGKmh0dHA6Ly9hbmNjYS5jb3JyZW8uY29tLnV5L2FuY2NhL2FuY2NhLmNybDCBuAYDVR"
            + "0gBIGwMIGtMGQGC2CGWoTirh2EiAUEMFUwUwYIKwYBBQUHAgEWR2h0dHA6Ly91Y2UuZ3ViLnV5L2luZm9ybWFjaW9uLXRlY25pY2EvcG9saXRpY2FzL2NwX3BlcnNvbmFfanVyaW"
            + "RpY2EucGRmMEUGC2CGWoTirh2EiAUGMDYwNAYIKwYBBQUHAgEWKGh0dHA6Ly9hbmNjYS5jb3JyZW8uY29tLnV5L2FuY2NhL2Nwcy5wZGYwEwYDVR0lBAwwCgYIKwYBBQUHAwIwHQ"
            + "YDVR0OBBYEFMqY4fuo9L64xIo5v3AUaNqi6tkbMB8GA1UdIwQYMBaAFGzisCaNW9YmCB+YXWngDn9V7K52MA0GCSqGSIb3DQEBCwUAA4ICAQDFH/lDA1rx7UumZYwKiYCFEAE9J"
            + "KXJj8N24Z79t9unOU8ycDjIwXkm3yKiSc0plkbG2ZWJBLlye2PduUySTfQs97jUMgy/01zVdH4Y16RzbtjwWy7OzvdOKdjAL8TBxkp3gZTA5jUAMzfNoi2+4tHyUPtT2rV+JDwr"
            + "pDpPe2/0GtqI1DgL8osmRJGW78TEBfB5RVAOCd7stbnK32wKZNCOP4xRjLV+i+eoYDr9im3M5KNASD/Eo7U5Aw19uwVw/bAnWQFRcOUlDTdxyf3FfDAP5dpXBtlgA8L2os9th9Z"
            + "L8+OpMyR41fv+izpV0SQAr24rRrKGEicisDk3NGfqdqVY8QgpUW+6zGJ2v2PkPa7VxC7omRUEol1RKoPyhRfTQEpLsrt0KK1ee8XHIRRuKrmrds8ogw07gM/TtgeHFznWdU3I1sH"
            + "5zMFkuE6lmy+otc5b37NEYkU2141bfKyewIzi+6zFRZj5kzYNNb+4Q1WOj3iYARfk5g89QQkA9sQke7w0/ET0tW05m4hivrZPdKokJ/jjU4pEU8tb9a1K17QSxof494WZogGS+mG3"
            + "BdZjYtK4KfKQeL+6Rbr2W14Sgm01zcpLJj3/XGQXWby4Xv3kHB6pVP68EfOogceUaY3nNNI9cQy1MN/gUZztgc8AGrEwJTGEUnmiYBR8L8AoPaByzw==";
         // The expiry is built from fixed components through the context's local utilities, so it
         // carries no time-zone conversion of its own.
         AV10CerDGIFchVencimiento = context.localUtil.YMDHMSToT( 2021, 2, 4, 17, 17, 6);
         // GXt_int2 is a temporary because an out argument must be a variable. pnuc019 receives
         // the table name and returns the key value used for this row.
         GXt_int2 = AV8CerDGISeq;
         new pnuc019(context ).execute(  "TNUC037", out  GXt_int2) ;
         AV8CerDGISeq = GXt_int2;
         // The A-prefixed fields are the ones bound to the insert parameters. They are loaded
         // here, just before the cursor runs.
         A1680CerDGISeq = AV8CerDGISeq;
         A1681CerDGITipo = 1;
         A1682CerDGIRequerenteNome = "DGI";
         // A false flag makes the paired value go to the database rather than null. The same rule
         // applies to the document and issuer flags.
         n1682CerDGIRequerenteNome = false;
         A1683CerDGIRequerenteDoc = "RUC214844360018";
         n1683CerDGIRequerenteDoc = false;
         A1684CerDGIFchVencimiento = AV10CerDGIFchVencimiento;
         A1685CerDGIIssuerName = "Correo Uruguayo - CA";
         n1685CerDGIIssuerName = false;
         A1686CerDGIX509Certificate = AV9CerDGIX509Certificate;
         /* Using cursor P00Y88 */
         pr_default.execute(1, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
         // The parameter array above follows the order of prmP00Y88, with each nullable column
         // supplied as its flag followed by its value. Changing either list means changing the
         // other to match.
         pr_default.close(1);
         // Marks TNUC037 as updated in the data store's smart cache, so cached reads of that table
         // reflect the new row.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC037");
         // A status of 1 after the insert sets Gx_err and loads the GXM_noupdate message. Any
         // other status clears both values.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts the second record: type 2, with the requester name equal to the issuer name of the
      /// first record.
      /// </summary>
      protected void S121( )
      {
         // Cleared first so the previous routine's certificate text cannot carry over into this
         // record.
         AV9CerDGIX509Certificate = "";
         AV9CerDGIX509Certificate = "MIIGfDCCBGSgAwIBAgIQdr5OpwAPf4FIfM69NaD5oTANBgkqhkiG9w0BAQUFADB/MQswCQYDVQQGEwJVWTErMCkGA1UECgwiQURNSU5JU"
            + "1RSQUNJT04gTkFDSU9OQUwgREUgQ09SUkVPUzEfMB0GA1UECwwWU0VSVklDSU9TIEVMRUNUUk9OSUNPUzEiMCAGA1UEAwwZQ29ycmVvIFV"
            + "ydWd1YXlvIC0gUm9vdCBDQTAeFw0wODA3MTUxNjE1NDBaFw0zMDEyMzEwMjUwMDBaMHoxCzAJBgNVBAYTAlVZMSswKQYDVQQKDCJBRE1JT"
            + "klTVFJBQ0lPTiBOQUNJT05BTCBERSBDT1JSRU9TMR8wHQYDVQQLDBZTRVJWSUNJT1MgRUxFQ1RST05JQ09TMR0wGwYDVQQDDBRDb3JyZW8"
            + "gVXJ1Z3VheW8gLSBDQTCCAiIwDQYJKoZIhvcNAQEBBQADggIPADCCAgoCggIBAN1dc8SYuZBgmqy7JbY42n42u7oVwUUVY8tdz1Bafr3mv"
            + "XEziRq8ZMGDziTfmsTW9jtUYM8NTQjcBoaoCSurwdyvz+G9f1OmEvfVPbv84BoP4Nj2HtSQ/WiKWgOg/jBz9F+W7/YJXoGA10Lz/JFkDPG"
            + "EEIotNW3o22BtU+57XTtM9tL9J+nDzAtatyzs+x8fUmm0mfdthjwCq4jwTX6+OQJNG8h9o2Bjvn35t2bW7WmLnKIvJiwr5Cx1thQEx4W1f"
            + "zNarm9OMU6uHb1MY4MX4mQOADPe3dw8k/Bh/fWL7Mnsh3fCHpvLziqbtztVsRu9+ZhpVk/Zw/HzhVgF0I/C/ARJyduXdMCigLp88YWhpHk"
            + "zYdvpNH4St1lNjsQ9z+3fhUWS/citkAGZ2H26n6xvxSZzRAfFLmENq6aHfShPl58uuIFzmP9S8vlBx+VCDVwOceRiBRA5JO1tTZhErGDab"
            + "MTHMvZgbhBD5zWCAYUN2MmlCbThHIcHirGb9LfukzPtOyzd34pCztdxo23Dd0UY6GAohNYi+58LosfSzArEAb3mooaSBrerb3JVgigRT4y"
            + "1GlfxoRThZrJdxbtgMy108cyO5fCCuyAX2KyiGKHK1bbdF5ark1oZbNfxnpuj+IEN8ZXHaJBVEqlqm1vvAPcoBXzO0c8+lyfk8/mTHSB8s"
            + "uCJAgMBAAGjgfgwgfUwEgYDVR0TAQH/BAgwBgEB/wIBADAOBgNVHQ8BAf8EBAMCAQYwHQYDVR0OBBYEFCWP30Mvjmq6C75GXFdQk7dRvvz"
            + "ZMB8GA1UdIwQYMBaAFH27aeuIYeFAz0cjZACGomZr3ISVMEwGA1UdIARFMEMwQQYEVR0gADA5MDcGCCsGAQUFBwIBFitodHRwOi8vd3d3L"
            + "mNvcnJlby5jb20udXkvY29ycmVvY2VydC9jcHMucGRmMEEGA1UdHwQ6MDgwNqA0oDKGMGh0dHA6Ly93d3cuY29ycmVvLmNvbS51eS9Db3J"
            + "yZW9DZXJ0L2FuY19yb290LmNybDANBgkqhkiG9w0BAQUFAAOCAgEAWaTxZ3s8Dxndzw9LVXRxgJawxwybLHJ0/qDP9pk3wGDhvRZe+Wyum"
            + "LMgKLDLpZ+TRFf3DsA41Nf6aX2/FO5cRZB83B++x6En30oDQ6vpQhuIfFFTmKHZCZnq1giTM8ttou6aUdxzLvDxOkDlbl17PKIGP0L+6q+"
            + "aNyjZaojrWddx3ZzwFAKR8UmxLN9ErNOK9SMVGrwr/jJbyHa9m2sV8UBDGR6vSrEHCbtDHpQIBJxicKvBXTvBjyGfbrCV4sTj3TUtCt/ZG"
            + "9Tqp2SDbSJCo2Po1T6xy/2ra9Sl3z9AjHJ2MF/6CcmRjR0e309a1RN5iXfrPnOAi0zLQY34TiIs5uDYjbi5pqDLqO3wZrvfuLFQxnM6kIX"
            + "KZwjREzlzyAqFhmAfcocqO9mgu+spCaXDbkwFM4o64Z7BBB1JlCbhRktRH6OXyGGMDtdUB2areJbWddiIUoWOd2OblD7FliFJVbia3/kGBy"
            + "DnCWAQKtSzxX74M1w8jg8yR/WMOno8r61zdFbe0DAkZ1IrwW73aCQjXMbV3PDWdZqTJuQPVmvb+Zf243c0DWTzYa4hNmiFZTft76RKbktC+"
            + "WhkuMwJqu1CbtkYFwUS+9VUK8KfEMadjQp7ZfAWXIvJmR8cPIT3GF3/zp9PwwehQhf+eLRpwcEG0qlVXakwPqYkXw6yihkL854=";
         // A different fixed expiry from the first record, built the same way.
         AV10CerDGIFchVencimiento = context.localUtil.YMDHMSToT( 2030, 12, 31, 0, 50, 0);
         GXt_int2 = AV8CerDGISeq;
         // A fresh key is requested, so this row does not reuse the key S111 just inserted.
         new pnuc019(context ).execute(  "TNUC037", out  GXt_int2) ;
         AV8CerDGISeq = GXt_int2;
         A1680CerDGISeq = AV8CerDGISeq;
         A1681CerDGITipo = 2;
         A1682CerDGIRequerenteNome = "Correo Uruguayo - CA";
         n1682CerDGIRequerenteNome = false;
         // An empty string with the flag left false is sent as an empty value, not as null.
         A1683CerDGIRequerenteDoc = "";
         n1683CerDGIRequerenteDoc = false;
         A1684CerDGIFchVencimiento = AV10CerDGIFchVencimiento;
         A1685CerDGIIssuerName = "Correo Uruguayo - Root CA";
         n1685CerDGIIssuerName = false;
         A1686CerDGIX509Certificate = AV9CerDGIX509Certificate;
         /* Using cursor P00Y810 */
         pr_default.execute(2, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC037");
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts the third record: type 2, with identical requester and issuer names.
      /// </summary>
      protected void S131( )
      {
         AV9CerDGIX509Certificate = "";
         AV9CerDGIX509Certificate = "MIIGGjCCBAKgAwIBAgIQAMoieQgjKvD1griF02Pd8TANBgkqhkiG9w0BAQUFADB/MQswCQYDVQQGEwJVWTErMCkGA1UECgwiQURNSU5JU1RSQUNJT04g"
            + "TkFDSU9OQUwgREUgQ09SUkVPUzEfMB0GA1UECwwWU0VSVklDSU9TIEVMRUNUUk9OSUNPUzEiMCAGA1UEAwwZQ29ycmVvIFVydWd1YXlvIC0gUm"
            + "9vdCBDQTAeFw0wODA3MTQxNjUyMTVaFw0zMDEyMzEwMjU5NTlaMH8xCzAJBgNVBAYTAlVZMSswKQYDVQQKDCJBRE1JTklTVFJBQ0lPTiBOQUNJ"
            + "T05BTCBERSBDT1JSRU9TMR8wHQYDVQQLDBZTRVJWSUNJT1MgRUxFQ1RST05JQ09TMSIwIAYDVQQDDBlDb3JyZW8gVXJ1Z3VheW8gLSBSb290IE"
            + "NBMIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEAsT3SpyVwl4N4DtcyyWYOeCPkKhvsw+9ThYO7ys9+6lOZbSdVyNE4IUBuSU3DPfY"
            + "JKwYZQ6mYyQFO9KqAMAdV8/W3fZm3c4XVHGVWbA0ymwgONGEqQAmEN8Nm7Q1MnAx4QDrs7avMpITydTGVQKiqu5O1d5hs8sjgIVoj5EKnk8io"
            + "HTjOpBpAQL88k5CbX9aUwSJbRtfFABXVj8b33guvbosFj1uAlQ6jvZPMkPJ940h+ss0HPRvtFJB08900H3zkA1nxLc3go6A7IS5crqwIBlAVM"
            + "TXuX/kfDTSlgG5ick/jIbo4QF1f22gqXDTGCDv2fC6ojcS3pq3Zm78ZQQ5IOQlmbg00AcW7BxEjpNr+YJYoR9yPZ5sTr315DnjNwIwvuyEs/H"
            + "QWHt7AMp36eDqGuj7JeAoA0eTgyRLiW9zru4CaMjWr8DDDDkiEL40ICvYsjE0ygEVVCNvNDai/CHq452hdmpSJlbz8mo64fzrYbNX0GKxp4qT"
            + "BC7Mfo4Kf84o8hUA4CfrCBT7hnIn6wwVsCI9dUfR/u8TzbAG9PU/EGYs52crM6XmIBFWrbbjaFkVlORUFGPsLLHMB7ZRS5X0MATsJoE3xPQiB"
            + "ZjQ2F0TwZ/Nb8gW2IZhY2fShN9lv5u9WxPu/VmICrDAwtgLW0hb8TuqHQ5poXYijkUYoK785FRUCAwEAAaOBkTCBjjAPBgNVHRMBAf8EBTADA"
            + "QH/MA4GA1UdDwEB/wQEAwIBBjAdBgNVHQ4EFgQUfbtp64hh4UDPRyNkAIaiZmvchJUwTAYDVR0gBEUwQzBBBgRVHSAAMDkwNwYIKwYBBQUHAg"
            + "EWK2h0dHA6Ly93d3cuY29ycmVvLmNvbS51eS9jb3JyZW9jZXJ0L2Nwcy5wZGYwDQYJKoZIhvcNAQEFBQADggIBAFbfE4m+YrcOgSFzpNQ3yu2"
            + "3L5V014n4S0eB7mftuCnfIaD8VGdnyFcsW6EKdXghIcqgqN9rnNk2Ao24AcFvjntsyaSyxUapykwCgfqje509SObKQGbSRJ124FW5ppyn0UPY"
            + "9aC0nfj35aamQvMCMllGcisU7F5l1VGBeM6qL42WiXlq+w/IW8+0rpC2X+N8Ymy3pv+QgbWYkXMSMK/H6IECaHMpu1h1PbfWQ9WuTfJCufDf2"
            + "jEAE9rhs7YGi1v9yZi4ohPRuo/BihqeD/+CvgSC5SuTPh61ogwbxhqwc4l2g7yOO7sXbRTDi759FSa1qZwXelB6LevpmZSumBC97ipdXdaONF"
            + "usHodga5jHh4/TnLJoBUkH+akxZpz+v6dZ6CzwNtTyqBmCwJ6nOfmxmDSjH/rNyRkteN63/WLwk6P+AFvWCuTzfnyXKOEF7AU0RRP/KRNhiid"
            + "P27jSkiEntYh3Z6h+zyQ8hwgEM3OPC7aG+M/vsqYkHguRkQBQFjIS2Akl2mNO3dst1+cEa+NjH6n+qQFjxMpMFGiDvAWsWRb7bqEHb7tLvm2Y"
            + "SHYle0oRllQIrKnzN6uDw9HNgZjA5UA1uJ+R52/mSyAWilN7rDrRmDVU0NS/rn6aSx7pdaMlsDvnZb9PlfQdvcS6yU2BUcI/WtkS9CEb1pXqPZD+qZPi";
         AV10CerDGIFchVencimiento = context.localUtil.YMDHMSToT( 2030, 12, 31, 0, 59, 59);
         GXt_int2 = AV8CerDGISeq;
         // A third key is requested; the three rows are told apart only by these keys.
         new pnuc019(context ).execute(  "TNUC037", out  GXt_int2) ;
         AV8CerDGISeq = GXt_int2;
         A1680CerDGISeq = AV8CerDGISeq;
         A1681CerDGITipo = 2;
         A1682CerDGIRequerenteNome = "Correo Uruguayo - Root CA";
         n1682CerDGIRequerenteNome = false;
         // Same as in S121: an empty document, sent as a value rather than null.
         A1683CerDGIRequerenteDoc = "";
         n1683CerDGIRequerenteDoc = false;
         A1684CerDGIFchVencimiento = AV10CerDGIFchVencimiento;
         A1685CerDGIIssuerName = "Correo Uruguayo - Root CA";
         n1685CerDGIIssuerName = false;
         A1686CerDGIX509Certificate = AV9CerDGIX509Certificate;
         /* Using cursor P00Y812 */
         pr_default.execute(3, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC037");
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the default data store before closing anything, so the inserts are kept.
      /// Connections close only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc382", pr_default);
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
      /// Must run before executePrivate, because pr_default and the result buffer are created here.
      /// Both execute and executeSubmit call it first.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffer; getResults writes the key from cursor 0 into element 0.
         P00Y82_A1680CerDGISeq = new long[1] ;
         GXt_char1 = "" ;
         AV13AuxErrorDsc = "";
         AV19Pgmname = "";
         AV9CerDGIX509Certificate = "";
         AV10CerDGIFchVencimiento = (DateTime)(DateTime.MinValue);
         A1682CerDGIRequerenteNome = "";
         A1683CerDGIRequerenteDoc = "";
         A1684CerDGIFchVencimiento = (DateTime)(DateTime.MinValue);
         A1685CerDGIIssuerName = "";
         A1686CerDGIX509Certificate = "";
         Gx_emsg = "";
         // The outer array is indexed by cursor number. Only cursor 0 has a result buffer, because
         // the three inserts return no columns.
         pr_default = new DataStoreProvider(context, new pnuc382__default(),
            new Object[][] {
                new Object[] {
               P00Y82_A1680CerDGISeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Set after the field resets above, so the error prefix in executePrivate always shows
         // this program name.
         AV19Pgmname = "PNUC382";
         context.Gx_err = 0;
      }

      private short AV11ErrorCode ;
      /// <summary>
      /// Record type written with each insert: 1 in S111 and 2 in S121 and S131.
      /// </summary>
      private short A1681CerDGITipo ;
      private int GX_INS213 ;
      /// <summary>
      /// Key column of the row being inserted; it also receives the value read by the probe.
      /// </summary>
      private long A1680CerDGISeq ;
      /// <summary>
      /// Last key returned by pnuc019; each routine overwrites it.
      /// </summary>
      private long AV8CerDGISeq ;
      private long GXt_int2 ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV19Pgmname ;
      private string Gx_emsg ;
      /// <summary>
      /// Expiry built in each routine and copied into A1684CerDGIFchVencimiento for binding.
      /// </summary>
      private DateTime AV10CerDGIFchVencimiento ;
      private DateTime A1684CerDGIFchVencimiento ;
      /// <summary>
      /// Result of the probe: true once cursor 0 yields any row.
      /// </summary>
      private bool AV15isExisteCertificados ;
      private bool returnInSub ;
      private bool n1682CerDGIRequerenteNome ;
      private bool n1683CerDGIRequerenteDoc ;
      private bool n1685CerDGIIssuerName ;
      private string AV12ErrorDsc ;
      private string AV13AuxErrorDsc ;
      private string AV9CerDGIX509Certificate ;
      private string A1682CerDGIRequerenteNome ;
      private string A1683CerDGIRequerenteDoc ;
      private string A1685CerDGIIssuerName ;
      private string A1686CerDGIX509Certificate ;
      /// <summary>
      /// Provider that runs the four cursors defined in pnuc382__default by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Used for smart-cache notices after each insert. Both constructors take it from the
      /// context's Default store.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault;
      private long[] P00Y82_A1680CerDGISeq ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter layouts and result reading for the cursors that pr_default runs.
   /// </summary>
   public class pnuc382__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in this array is the index that executePrivate and the
      /// routines pass to pr_default: 0 reads, and 1 to 3 write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so it is built on the first call and reused by every instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Skips rebuilding once def exists, whichever instance built it.
       if ( def == null )
       {
          Object[] prmP00Y82;
          // The probe takes no parameters.
          prmP00Y82 = new Object[] {
          };
          Object[] prmP00Y88;
          // Seven parameters in column order. The three nullable ones take a flag plus a value
          // from the argument array, so the caller passes ten objects.
          prmP00Y88 = new Object[] {
          new ParDef("@CerDGISeq",GXType.Int64,10,0) ,
          new ParDef("@CerDGITipo",GXType.Int16,4,0) ,
          new ParDef("@CerDGIRequerenteNome",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@CerDGIRequerenteDoc",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@CerDGIFchVencimiento",GXType.DateTime2,8,5) ,
          new ParDef("@CerDGIIssuerName",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@CerDGIX509Certificate",GXType.Byte,8000,0)
          };
          Object[] prmP00Y810;
          prmP00Y810 = new Object[] {
          new ParDef("@CerDGISeq",GXType.Int64,10,0) ,
          new ParDef("@CerDGITipo",GXType.Int16,4,0) ,
          new ParDef("@CerDGIRequerenteNome",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@CerDGIRequerenteDoc",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@CerDGIFchVencimiento",GXType.DateTime2,8,5) ,
          new ParDef("@CerDGIIssuerName",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@CerDGIX509Certificate",GXType.Byte,8000,0)
          };
          Object[] prmP00Y812;
          prmP00Y812 = new Object[] {
          new ParDef("@CerDGISeq",GXType.Int64,10,0) ,
          new ParDef("@CerDGITipo",GXType.Int16,4,0) ,
          new ParDef("@CerDGIRequerenteNome",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@CerDGIRequerenteDoc",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@CerDGIFchVencimiento",GXType.DateTime2,8,5) ,
          new ParDef("@CerDGIIssuerName",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@CerDGIX509Certificate",GXType.Byte,8000,0)
          };
          // TOP 1 limits the probe to at most one row. READUNCOMMITTED lets it read without
          // waiting on locks held by other transactions.
          def = new CursorDef[] {
              new CursorDef("P00Y82", "SELECT TOP 1 [CerDGISeq] FROM [TNUC037] WITH (READUNCOMMITTED) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Y82,0,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00Y88", "INSERT INTO [TNUC037]([CerDGISeq], [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate]) VALUES(@CerDGISeq, @CerDGITipo, @CerDGIRequerenteNome, @CerDGIRequerenteDoc, @CerDGIFchVencimiento, @CerDGIIssuerName, @CerDGIX509Certificate)", GxErrorMask.GX_NOMASK,prmP00Y88)
             ,new CursorDef("P00Y810", "INSERT INTO [TNUC037]([CerDGISeq], [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate]) VALUES(@CerDGISeq, @CerDGITipo, @CerDGIRequerenteNome, @CerDGIRequerenteDoc, @CerDGIFchVencimiento, @CerDGIIssuerName, @CerDGIX509Certificate)", GxErrorMask.GX_NOMASK,prmP00Y810)
             ,new CursorDef("P00Y812", "INSERT INTO [TNUC037]([CerDGISeq], [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate]) VALUES(@CerDGISeq, @CerDGITipo, @CerDGIRequerenteNome, @CerDGIRequerenteDoc, @CerDGIFchVencimiento, @CerDGIIssuerName, @CerDGIX509Certificate)", GxErrorMask.GX_NOMASK,prmP00Y812)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns data. Its first column is copied into element 0 of the buffer
    /// registered in initialize, and executePrivate reads it back from there.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

 }

}
