/*
 * Checks and stores a batch of invoice records built from an XML document for one company.
 * executePrivate first reads, through the pweb010__default cursor, the highest sequence number
 * already stored for the caller's tax ID. It then has pnuc122 build a collection from the company
 * code and XML, and checks that the collection is non-empty and that every entry carries that tax
 * ID. Only when no error code is set does it map each entry into an SDTWEB001 record that it
 * passes to pweb003. Errors come back as a numeric code plus a description that pcfe025 fills from
 * that code.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs {
   public class pweb010 : GXProcedure
   {
      short AV13ErrorCode ;
      int AV18GXV1 ;
      int AV19GXV2 ;
      long AV8EmpCodigo ;
      /// <summary>
      /// Running sequence value: it starts at the stored maximum for the tax ID, and each stored
      /// record increments it before taking it.
      /// </summary>
      long A40000GXC1 ;
      string AV9EmpRuc ;
      String scmdbuf ;
      string GXt_char1 ;
      DateTime GXt_dtime2 ;
      private GXBaseCollection<SdtSDTCFE001> AV11SDTCFE001Collection ;
      private SdtSDTCFE001 AV12SDTCFE001 ;
      private SdtSDTWEB001 AV15SDTWEB001 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers that getResults fills for cursor 0 and executePrivate reads right
      /// after the query.
      /// </summary>
      private long[] P00F33_A40000GXC1 ;
      private bool[] P00F33_n40000GXC1 ;
      private bool n40000GXC1 ;
      private string AV10XML ;
      private string AV14ErrorDsc ;
      /// <summary>
      /// Out target that executeUdp passes to execute, because executeUdp returns the description
      /// instead.
      /// </summary>
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;

      public pweb010( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pweb010( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           string aP2_XML ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         this.AV10XML = aP2_XML;
         this.AV13ErrorCode = 0 ;
         this.AV14ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ErrorCode=this.AV13ErrorCode;
         aP4_ErrorDsc=this.AV14ErrorDsc;
      }

      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_EmpRuc ,
                                string aP2_XML ,
                                out short aP3_ErrorCode )
      {
         // The error code reaches the caller through the out parameter, and the description is the
         // return value.
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_XML, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV14ErrorDsc ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 string aP2_XML ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pweb010 objpweb010;
         objpweb010 = new pweb010();
         objpweb010.AV8EmpCodigo = aP0_EmpCodigo;
         objpweb010.AV9EmpRuc = aP1_EmpRuc;
         objpweb010.AV10XML = aP2_XML;
         objpweb010.AV13ErrorCode = 0 ;
         objpweb010.AV14ErrorDsc = "" ;
         objpweb010.context.SetSubmitInitialConfig(context);
         objpweb010.initialize();
         // The out values are read from this instance's fields, not from the queued instance, and
         // the worker may still be running when they are assigned.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpweb010);
         aP3_ErrorCode=this.AV13ErrorCode;
         aP4_ErrorDsc=this.AV14ErrorDsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pweb010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The sequence-number lookup runs before the invoices are parsed, so its parameter is the
      /// tax ID passed by the caller, which every invoice must match. Each invoice stored below
      /// receives the next value after the previous one.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00F33 */
         pr_default.execute(0, new Object[] {AV9EmpRuc});
         // A status other than 101 means the cursor returned a row. Otherwise the base value 1 is
         // used, the same default the query's COALESCE applies.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A40000GXC1 = P00F33_A40000GXC1[0];
            n40000GXC1 = P00F33_n40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 1;
            n40000GXC1 = false;
         }
         pr_default.close(0);
         // All validation below runs on the whole collection before any record is written, so one
         // bad entry prevents every entry from being stored.
         new GeneXus.Programs.pnuc122(context ).execute(  AV8EmpCodigo,  AV10XML, out  AV11SDTCFE001Collection) ;
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV11SDTCFE001Collection.Count )
         {
            AV12SDTCFE001 = ((SdtSDTCFE001)AV11SDTCFE001Collection.Item(AV18GXV1));
            // The first entry whose tax ID differs from the caller's sets code 622 and ends the
            // loop, so later entries are not checked.
            if ( StringUtil.StrCmp(AV9EmpRuc, AV12SDTCFE001.gxTpr_Cfeempruc) != 0 )
            {
               AV13ErrorCode = 622;
               GXt_char1 = AV14ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
               AV14ErrorDsc = GXt_char1;
               if (true) break;
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         // For an empty collection the loop above never runs, so this check is what reports code
         // 634.
         if ( AV11SDTCFE001Collection.Count == 0 )
         {
            AV13ErrorCode = 634;
            GXt_char1 = AV14ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
         }
         // Any error set above returns here, before pweb003 is called for any entry.
         if ( AV13ErrorCode != 0 )
         {
            cleanup();
            if (true) return;
         }
         AV19GXV2 = 1;
         while ( AV19GXV2 <= AV11SDTCFE001Collection.Count )
         {
            AV12SDTCFE001 = ((SdtSDTCFE001)AV11SDTCFE001Collection.Item(AV19GXV2));
            AV15SDTWEB001 = new SdtSDTWEB001(context);
            AV15SDTWEB001.gxTpr_Webempruc = AV12SDTCFE001.gxTpr_Cfeempruc;
            AV15SDTWEB001.gxTpr_Webcfetipo = AV12SDTCFE001.gxTpr_Cfetipo;
            AV15SDTWEB001.gxTpr_Webcfeserie = AV12SDTCFE001.gxTpr_Cfeserie;
            AV15SDTWEB001.gxTpr_Webcfenumero = AV12SDTCFE001.gxTpr_Cfenumero;
            AV15SDTWEB001.gxTpr_Webempcoddgisucursal = AV12SDTCFE001.gxTpr_Cfeempcoddgisucursal;
            AV15SDTWEB001.gxTpr_Webempcodigo = AV8EmpCodigo;
            // Both company code fields of the record take the caller's company code.
            AV15SDTWEB001.gxTpr_Webempwebcodigo = AV8EmpCodigo;
            AV15SDTWEB001.gxTpr_Webcfefchemision = AV12SDTCFE001.gxTpr_Cfedatemiss;
            GXt_dtime2 = (DateTime)(DateTime.MinValue);
            new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
            AV15SDTWEB001.gxTpr_Webcfefchenvio = GXt_dtime2;
            AV15SDTWEB001.gxTpr_Webcfercprazsocial = AV12SDTCFE001.gxTpr_Cfercprazsocial;
            AV15SDTWEB001.gxTpr_Webcfetotmntpagar = AV12SDTCFE001.gxTpr_Cfetotmntpagar;
            AV15SDTWEB001.gxTpr_Webcfeestado = AV12SDTCFE001.gxTpr_Cfestatus;
            AV15SDTWEB001.gxTpr_Webcfeprocesamiento = AV12SDTCFE001.gxTpr_Cfeprocessamento;
            // Takes six characters of the hash, starting at position 1, as the security code.
            AV15SDTWEB001.gxTpr_Webcfecodseguridad = StringUtil.Substring( AV12SDTCFE001.gxTpr_Cfehash, 1, 6);
            // Origin 2 and the publish flag are the same for every record stored by this
            // procedure.
            AV15SDTWEB001.gxTpr_Webcfeorigem = 2;
            AV15SDTWEB001.gxTpr_Webcfepublicar = true;
            // Incrementing before assignment means that with a stored maximum of 5, the first
            // record gets 6 and the second gets 7. With no stored rows the base is 1, so the first
            // record gets 2.
            A40000GXC1 = (long)(A40000GXC1+1);
            AV15SDTWEB001.gxTpr_Webcfensu = A40000GXC1;
            // Every record carries the whole XML document, not only the part for its own entry.
            AV15SDTWEB001.gxTpr_Webcfexmlee = AV10XML;
            AV15SDTWEB001.gxTpr_Webcfedatos = ((GxUserType)AV12SDTCFE001).ToJSonString(false, true);
            new GeneXus.Programs.pweb003(context ).execute(  AV15SDTWEB001) ;
            AV19GXV2 = (int)(AV19GXV2+1);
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
         scmdbuf = "";
         AV12SDTCFE001 = new SdtSDTCFE001(context);
         P00F33_A40000GXC1 = new long[1] ;
         P00F33_n40000GXC1 = new bool[] {false} ;
         AV11SDTCFE001Collection = new GXBaseCollection<SdtSDTCFE001>( context, "SDTCFE001", "");
         GXt_char1 = "";
         AV15SDTWEB001 = new SdtSDTWEB001(context);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // The buffer order here must match the indexes getResults writes, with the value at 0 and
         // its null flag at 1.
         pr_default = new DataStoreProvider(context, new pweb010__default(),
            new Object[][] {
                new Object[] {
               P00F33_A40000GXC1, P00F33_n40000GXC1
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   public class pweb010__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built on the first call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00F33 ;
            // The tax ID is bound as a 12-character fixed-length value.
            prmP00F33 = new Object[] {
            new Object[] {"@AV12SDTCFE001__Cfeempruc",SqlDbType.Char,12,0}
            } ;
            // COALESCE turns an empty result for the tax ID into 1, so a tax ID with no stored
            // rows gets a base value of 1.
            def = new CursorDef[] {
                new CursorDef("P00F33", "SELECT COALESCE( T1.[GXC1], 1) AS GXC1 FROM (SELECT MAX([WebCFENSU]) AS GXC1 FROM [TWEB001] WITH (NOLOCK) WHERE [WebEmpRuc] = @AV12SDTCFE001__Cfeempruc ) T1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F33,1, GxCacheFrequency.OFF ,true,false )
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
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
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
                  // Binds the tax ID passed to pr_default.execute as the query's only parameter.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
