/*
 * Returns the receivers of one company whose business name, document number and e-mail each begin
 * with the given text, one list item per TNUC018 row in code order. execute stores the four
 * filters and a new result object, and initialize connects the one-slot buffers to the provider.
 * ExecutePrivate turns each text filter into a LIKE prefix pattern, runs the single statement and
 * copies each row into a new item. The helper class holds the statement and fills the buffers by
 * column position, so both sides must keep the same order.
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
   /// The company's receivers (TNUC018) that the receiver list (pelnora052) shows under its
   /// filters, for its spreadsheet (rnuc013): business name, document number and e-mail each start
   /// with the filter's text, as the list's grid selects them.
   /// </summary>
   public class pnuc685 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc685( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry on the caller's context; the connections stay open for the caller.
      /// </summary>
      public pnuc685( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The filters are kept in fields for ExecutePrivate, and the result is created before the
      /// query runs, so a search with no matches returns an empty receiver list rather than null.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_CadRcpRazSocial ,
                           string aP2_CadRcpNroDocumento ,
                           string aP3_CadRcpEmail ,
                           out SdtSDTReceptoresDigitacion aP4_SDTReceptoresDigitacion )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9CadRcpRazSocial = aP1_CadRcpRazSocial;
         this.AV10CadRcpNroDocumento = aP2_CadRcpNroDocumento;
         this.AV11CadRcpEmail = aP3_CadRcpEmail;
         this.AV12SDTReceptoresDigitacion = new SdtSDTReceptoresDigitacion(context);
         initialize();
         ExecutePrivate();
         aP4_SDTReceptoresDigitacion=this.AV12SDTReceptoresDigitacion;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim followed by '%' makes a prefix pattern: "ACME  " becomes "ACME%", and an empty
         // filter becomes "%". The business name has no COALESCE in the statement, so a receiver
         // whose name is NULL never matches, even with "%".
         lV9CadRcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV9CadRcpRazSocial), "%", "");
         // The same pattern for the document number: "21%" matches "2145" but not "0215".
         lV10CadRcpNroDocumento = StringUtil.Concat( StringUtil.RTrim( AV10CadRcpNroDocumento), "%", "");
         lV11CadRcpEmail = StringUtil.Concat( StringUtil.RTrim( AV11CadRcpEmail), "%", "");
         /* Using cursor P01NE2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc, lV9CadRcpRazSocial, lV10CadRcpNroDocumento, lV11CadRcpEmail});
         // Status 101 after the last row ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A new item for each row, so no values carry over from the previous receiver.
            AV13Item = new SdtSDTReceptoresDigitacion_ReceptoresItem(context);
            // The numeric code becomes text: Str writes it in a field 10 characters wide and Trim
            // removes the padding, so 42 becomes "42".
            AV13Item.gxTpr_Cadrcpcodinterno = StringUtil.Trim( StringUtil.Str( (decimal)(P01NE2_A531CadRcpCodigo[0]), 10, 0));
            AV13Item.gxTpr_Cadrcprazsocial = P01NE2_A532CadRcpRazSocial[0];
            AV13Item.gxTpr_Cadrcptipdoc = P01NE2_A533CadRcpTipDoc[0];
            AV13Item.gxTpr_Cadrcptipdocdsc = P01NE2_A1474CadRcpTipDocDsc[0];
            AV13Item.gxTpr_Cadrcpnrodocumento = P01NE2_A534CadRcpNroDocumento[0];
            AV13Item.gxTpr_Cadrcpendereco = P01NE2_A535CadRcpEndereco[0];
            AV13Item.gxTpr_Cadrcpemail = P01NE2_A536CadRcpEmail[0];
            AV13Item.gxTpr_Cadrcpdepartamento = P01NE2_A537CadRcpDepartamento[0];
            AV13Item.gxTpr_Cadrcpcodpostal = P01NE2_A538CadRcpCodPostal[0];
            AV13Item.gxTpr_Cadrcpcodpais = P01NE2_A539CadRcpCodPais[0];
            AV13Item.gxTpr_Cadrcpcidade = P01NE2_A540CadRcpCidade[0];
            AV13Item.gxTpr_Cadrcpinfoadicional = P01NE2_A1120CadRcpInfoAdicional[0];
            AV13Item.gxTpr_Cadrcpendpais = P01NE2_A1121CadRcpEndPais[0];
            AV13Item.gxTpr_Cadrcpenddstentrega = P01NE2_A1122CadRcpEndDstEntrega[0];
            // Items are appended in fetch order, which is ascending code within the one company.
            AV12SDTReceptoresDigitacion.gxTpr_Receptores.Add(AV13Item, 0);
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup ends the run.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors first, then the connections only for a standalone run, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs on every call: it resets the patterns and buffers, and the buffer list given to the
      /// provider must keep the same order as the buf indices in getResults.
      /// </summary>
      public override void initialize( )
      {
         lV9CadRcpRazSocial = "";
         lV10CadRcpNroDocumento = "";
         lV11CadRcpEmail = "";
         AV13Item = new SdtSDTReceptoresDigitacion_ReceptoresItem(context);
         P01NE2_A531CadRcpCodigo = new long[1] ;
         P01NE2_A532CadRcpRazSocial = new string[] {""} ;
         P01NE2_A533CadRcpTipDoc = new short[1] ;
         P01NE2_A1474CadRcpTipDocDsc = new string[] {""} ;
         P01NE2_A534CadRcpNroDocumento = new string[] {""} ;
         P01NE2_A535CadRcpEndereco = new string[] {""} ;
         P01NE2_A536CadRcpEmail = new string[] {""} ;
         P01NE2_A537CadRcpDepartamento = new string[] {""} ;
         P01NE2_A538CadRcpCodPostal = new int[1] ;
         P01NE2_A539CadRcpCodPais = new string[] {""} ;
         P01NE2_A540CadRcpCidade = new string[] {""} ;
         P01NE2_A1120CadRcpInfoAdicional = new string[] {""} ;
         P01NE2_A1121CadRcpEndPais = new string[] {""} ;
         P01NE2_A1122CadRcpEndDstEntrega = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pnuc685__default(),
            new Object[][] {
                new Object[] {
               P01NE2_A531CadRcpCodigo, P01NE2_A532CadRcpRazSocial, P01NE2_A533CadRcpTipDoc, P01NE2_A1474CadRcpTipDocDsc, P01NE2_A534CadRcpNroDocumento, P01NE2_A535CadRcpEndereco, P01NE2_A536CadRcpEmail, P01NE2_A537CadRcpDepartamento, P01NE2_A538CadRcpCodPostal, P01NE2_A539CadRcpCodPais,
               P01NE2_A540CadRcpCidade, P01NE2_A1120CadRcpInfoAdicional, P01NE2_A1121CadRcpEndPais, P01NE2_A1122CadRcpEndDstEntrega
               }
            }
         );
      }

      /// <summary>
      /// Filter values as received by execute; the lV fields below hold the LIKE patterns built
      /// from them.
      /// </summary>
      private string AV8EmpRuc ;
      private string AV9CadRcpRazSocial ;
      private string AV10CadRcpNroDocumento ;
      private string AV11CadRcpEmail ;
      private string lV9CadRcpRazSocial ;
      private string lV10CadRcpNroDocumento ;
      private string lV11CadRcpEmail ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers that getResults overwrites at index 0 for every fetched row.
      /// </summary>
      private long[] P01NE2_A531CadRcpCodigo ;
      private string[] P01NE2_A532CadRcpRazSocial ;
      private short[] P01NE2_A533CadRcpTipDoc ;
      private string[] P01NE2_A1474CadRcpTipDocDsc ;
      private string[] P01NE2_A534CadRcpNroDocumento ;
      private string[] P01NE2_A535CadRcpEndereco ;
      private string[] P01NE2_A536CadRcpEmail ;
      private string[] P01NE2_A537CadRcpDepartamento ;
      private int[] P01NE2_A538CadRcpCodPostal ;
      private string[] P01NE2_A539CadRcpCodPais ;
      private string[] P01NE2_A540CadRcpCidade ;
      private string[] P01NE2_A1120CadRcpInfoAdicional ;
      private string[] P01NE2_A1121CadRcpEndPais ;
      private string[] P01NE2_A1122CadRcpEndDstEntrega ;
      private SdtSDTReceptoresDigitacion AV12SDTReceptoresDigitacion ;
      private SdtSDTReceptoresDigitacion_ReceptoresItem AV13Item ;
   }

   /// <summary>
   /// Holds the receiver statement and copies each fetched row into the procedure's buffers.
   /// </summary>
   public class pnuc685__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01NE2;
            // Parameter sizes follow the columns: the RUT is a fixed 12 characters, and the
            // patterns are up to 150, 20 and 300 characters.
            prmP01NE2 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@lV9CadRcpRazSocial",GXType.NVarChar,150,0) ,
            new ParDef("@lV10CadRcpNroDocumento",GXType.NVarChar,20,0) ,
            new ParDef("@lV11CadRcpEmail",GXType.NVarChar,300,0)
            };
            // A receiver without document number or e-mail (NULL) is listed only while that filter is empty.
            def= new CursorDef[] {
                new CursorDef("P01NE2", "SELECT [CadRcpCodigo], [CadRcpRazSocial], [CadRcpTipDoc], [CadRcpTipDocDsc], [CadRcpNroDocumento], [CadRcpEndereco], [CadRcpEmail], [CadRcpDepartamento], [CadRcpCodPostal], [CadRcpCodPais], [CadRcpCidade], [CadRcpInfoAdicional], [CadRcpEndPais], [CadRcpEndDstEntrega] FROM [TNUC018] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [CadRcpRazSocial] like @lV9CadRcpRazSocial and COALESCE([CadRcpNroDocumento], '') like @lV10CadRcpNroDocumento and COALESCE([CadRcpEmail], '') like @lV11CadRcpEmail ORDER BY [EmpRuc], [CadRcpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in SELECT order; the country code in column
               // 10 is read as a fixed 2-character string and the postal code as an int.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 2);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  break;
         }
      }

   }

}
