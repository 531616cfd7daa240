/*
 * Builds the filtered company list in three steps. execute stores the filter object, the page
 * number and the count flag in fields. initialize creates the result collection and the data store
 * whose one-element buffers the two cursors fill. ExecutePrivate then walks cursor 0 row by row
 * and keeps a row only if its licence request date and certificate expiry date pass the optional
 * ranges and cursor 1 finds a branch code in force on the date from pnuc140. Kept rows are
 * numbered in read order, and the page window or the count flag decides which ones are added.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The company list of Gestión de Empresas (pelnora010): the branches (TNUC007) with their product
   /// (TNUC007Produtos) and RUC (TNUC007RUT) that pass the page's filters, each with its branch code in
   /// force today (TNUC007CodigosSucursal); a page of 50 or, with the count flag, every row (code,
   /// licence status and environment). It reads what 419's pnuc394, written for another schema's
   /// tables, reads, over this schema's tables; like it, it leaves the last-licence-change range aside.
   /// </summary>
   public class pnuc350 : GXProcedure
   {
      public pnuc350( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP1_PagAtual counts from 1, so page 1 holds matching rows 1 to 50. With aP2_isCount true,
      /// every matching row is returned with only code, licence status and environment filled. The
      /// out collection is the one initialize creates, so it comes back empty rather than null when
      /// nothing matches.
      /// </summary>
      public void execute( ref SdtSDTFiltrosGestionDeEmpresas aP0_SDTFiltrosGestionDeEmpresas ,
                           short aP1_PagAtual ,
                           bool aP2_isCount ,
                           out GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> aP3_SDTTNUC007 )
      {
         this.AV8SDTFiltrosGestionDeEmpresas = aP0_SDTFiltrosGestionDeEmpresas;
         this.AV13PagAtual = aP1_PagAtual;
         this.AV14isCount = aP2_isCount;
         // initialize must run before ExecutePrivate, because it creates the collection and the
         // buffers that the cursor reads write into.
         initialize();
         ExecutePrivate();
         // The filter object is only read here, so the ref argument returns the same object the
         // caller passed.
         aP0_SDTFiltrosGestionDeEmpresas=this.AV8SDTFiltrosGestionDeEmpresas;
         aP3_SDTTNUC007=this.AV10SDTTNUC007;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc140 fills GXt_dtime1 through an out argument, so the first ResetTime only gives it
         // a starting value. The returned value is cut to midnight, so the branch code query
         // compares whole days.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV12DataAtual ) ;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
         AV12DataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         SdtSDTFiltrosGestionDeEmpresas_Filtros f = AV8SDTFiltrosGestionDeEmpresas.gxTpr_Filtros;
         // A null, empty or blank nickname filter becomes an empty string, which the query treats
         // as no filter. Otherwise trailing blanks are trimmed and a % is appended, so "Centro"
         // matches any branch name, trade name or company name starting with "Centro".
         AV15Apodo = String.IsNullOrEmpty(StringUtil.RTrim( f.gxTpr_Apodosucursal)) ? "" : StringUtil.Concat( StringUtil.RTrim( f.gxTpr_Apodosucursal), "%", "");
         /* Using cursor P00350 */
         pr_default.execute(0, new Object[] {StringUtil.RTrim( f.gxTpr_Auxempchaveparceiro), StringUtil.RTrim( f.gxTpr_Auxempchaveparceiro), f.gxTpr_Empcodigo, f.gxTpr_Empcodigo, StringUtil.RTrim( f.gxTpr_Empruc), StringUtil.RTrim( f.gxTpr_Empruc), f.gxTpr_Empsucstatus, f.gxTpr_Empsucstatus, f.gxTpr_Empmodcomercial, f.gxTpr_Empmodcomercial, AV15Apodo, AV15Apodo, AV15Apodo, AV15Apodo});
         // Each filter value is passed twice, once to test it for emptiness and once to compare
         // with it; the nickname pattern goes four times, once for the test and once per LIKE.
         // AV16Row counts only rows that pass every check, so paging happens after the date and
         // branch code filters.
         AV16Row = 0;
         // Status 101 marks the end of cursor 0; each readNext overwrites the P00350 buffers with
         // the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The date ranges are checked in memory, not in SQL, so rows outside them are still
            // read but are neither numbered nor returned.
            if ( Passes( P00350_A1549EmpDatSolLicenca[0], f.gxTpr_Datasolicitacaolicencainicio, f.gxTpr_Datasolicitacaolicencafim) && Passes( P00350_A1652EmpCerFchVencimiento[0], f.gxTpr_Datavencimentocertinicio, f.gxTpr_Datavencimentocertfim) )
            {
               /* Using cursor P00351 */
               pr_default.execute(1, new Object[] {P00350_A1EmpCodigo[0], AV12DataAtual, f.gxTpr_Empcoddgisucursal, f.gxTpr_Empcoddgisucursal});
               // A company with no branch code in force on the date, or none equal to the code
               // filter, is dropped here and takes no place on any page.
               if ( pr_default.getStatus(1) != 101 )
               {
                  AV16Row = (int)(AV16Row+1);
                  // Example for page 3: rows 101 to 150 are kept, since 50*2 < row <= 50*3. The
                  // loop has no early exit, so it reads to the end even after the page is full.
                  if ( AV14isCount || ( AV16Row > 50*(AV13PagAtual-1) && AV16Row <= 50*AV13PagAtual ) )
                  {
                     // A new item is made for each row, so every entry in the collection is a
                     // distinct object.
                     AV11SDTTNUC007Item = new SdtSDTTNUC007_SDTTNUC007Item(context);
                     AV11SDTTNUC007Item.gxTpr_Empcodigo = P00350_A1EmpCodigo[0];
                     AV11SDTTNUC007Item.gxTpr_Empstatuslicenca = P00350_A1435EmpStatusLicenca[0];
                     AV11SDTTNUC007Item.gxTpr_Empambiente = P00350_A451EmpAmbiente[0];
                     // In count mode only the three fields set above are filled; the rest keep
                     // their defaults.
                     if ( ! AV14isCount )
                     {
                        AV11SDTTNUC007Item.gxTpr_Empnomcomercial = P00350_A2EmpNomComercial[0];
                        AV11SDTTNUC007Item.gxTpr_Empnomsucursal = P00350_A563EmpNomSucursal[0];
                        AV11SDTTNUC007Item.gxTpr_Emprazsocial = P00350_A810EmpRazSocial[0];
                        AV11SDTTNUC007Item.gxTpr_Empruc = P00350_A156EmpRuc[0];
                        // This reads cursor 1's buffer, which is still valid because that cursor
                        // is closed only after this block.
                        AV11SDTTNUC007Item.gxTpr_Empcoddgisucursal = P00351_A1687EmpSucCodDGI[0];
                        AV11SDTTNUC007Item.gxTpr_Empsucstatus = P00350_A1285EmpSucStatus[0];
                        AV11SDTTNUC007Item.gxTpr_Empcerfchvencimiento = P00350_A1652EmpCerFchVencimiento[0];
                        AV11SDTTNUC007Item.gxTpr_Empmodcomercial = P00350_A1580EmpModComercial[0];
                        AV11SDTTNUC007Item.gxTpr_Empdatsollicenca = P00350_A1549EmpDatSolLicenca[0];
                        AV11SDTTNUC007Item.gxTpr_Empchaveparceiro = P00350_A508EmpChaveParceiro[0];
                     }
                     AV10SDTTNUC007.Add(AV11SDTTNUC007Item, 0);
                  }
               }
               // Cursor 1 is closed for every row that passed the date check, whether it found a
               // code or not, so it can be reopened with the next company code.
               pr_default.close(1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>Whether a date lies in the filter's range; an empty end leaves that side open.</summary>
      static bool Passes( DateTime value, DateTime from, DateTime to )
      {
         // DateTime.MinValue stands for an empty end, and both ends are inclusive. With both ends
         // empty every value passes, including an empty date in the row.
         return ( ( from == DateTime.MinValue ) || ( value >= from ) ) && ( ( to == DateTime.MinValue ) || ( value <= to ) );
      }

      public override void cleanup( )
      {
         // This procedure only reads, so cleanup closes the cursors and exits without any commit.
         CloseCursors();
         ExitApp();
      }

      public override void initialize( )
      {
         // Every buffer is a one-element array, and the data store writes each column of the
         // current row into element 0.
         AV10SDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "");
         AV15Apodo = "";
         P00350_A1EmpCodigo = new long[1] ;
         P00350_A2EmpNomComercial = new string[] {""} ;
         P00350_A563EmpNomSucursal = new string[] {""} ;
         P00350_A810EmpRazSocial = new string[] {""} ;
         P00350_A156EmpRuc = new string[] {""} ;
         P00350_A1285EmpSucStatus = new short[1] ;
         P00350_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00350_A1580EmpModComercial = new long[1] ;
         P00350_A1435EmpStatusLicenca = new string[] {""} ;
         P00350_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P00350_A508EmpChaveParceiro = new string[] {""} ;
         P00350_A451EmpAmbiente = new short[1] ;
         P00351_A1687EmpSucCodDGI = new short[1] ;
         // The buffer lists are given per cursor and in the same order as the columns getResults
         // writes. Changing a SELECT means changing both this list and getResults.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc350__default(),
            new Object[][] {
                new Object[] {
               P00350_A1EmpCodigo, P00350_A2EmpNomComercial, P00350_A563EmpNomSucursal, P00350_A810EmpRazSocial, P00350_A156EmpRuc, P00350_A1285EmpSucStatus, P00350_A1652EmpCerFchVencimiento, P00350_A1580EmpModComercial, P00350_A1435EmpStatusLicenca, P00350_A1549EmpDatSolLicenca,
               P00350_A508EmpChaveParceiro, P00350_A451EmpAmbiente
               }
               , new Object[] {
               P00351_A1687EmpSucCodDGI
               }
            }
         );
      }

      private short AV13PagAtual ;
      private bool AV14isCount ;
      /// <summary>
      /// 50*AV13PagAtual is computed in int, so even the largest short page (50*32767 = 1638350)
      /// fits without overflow.
      /// </summary>
      private int AV16Row ;
      private string AV15Apodo ;
      private DateTime AV12DataAtual ;
      private DateTime GXt_dtime1 ;
      private SdtSDTFiltrosGestionDeEmpresas AV8SDTFiltrosGestionDeEmpresas ;
      private GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> AV10SDTTNUC007 ;
      private SdtSDTTNUC007_SDTTNUC007Item AV11SDTTNUC007Item ;
      private IDataStoreProvider pr_default ;
      private long[] P00350_A1EmpCodigo ;
      private string[] P00350_A2EmpNomComercial ;
      private string[] P00350_A563EmpNomSucursal ;
      private string[] P00350_A810EmpRazSocial ;
      private string[] P00350_A156EmpRuc ;
      private short[] P00350_A1285EmpSucStatus ;
      private DateTime[] P00350_A1652EmpCerFchVencimiento ;
      private long[] P00350_A1580EmpModComercial ;
      private string[] P00350_A1435EmpStatusLicenca ;
      private DateTime[] P00350_A1549EmpDatSolLicenca ;
      private string[] P00350_A508EmpChaveParceiro ;
      private short[] P00350_A451EmpAmbiente ;
      private short[] P00351_A1687EmpSucCodDGI ;
   }

   /// <summary>
   /// pnuc350's statements: P00350 the branches with their product and RUC, each filter applying only
   /// when it is given, in the order pnuc394 lists them (trade name, code); P00351 the branch's code
   /// in force on a date, the newest first, optionally that of a given code.
   /// </summary>
   public class pnuc350__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in this array is the number ExecutePrivate passes to execute
      /// and that getResults receives.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// def is static and is built on the first getCursors call, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00350;
            // Each optional filter has two parameters: the first is tested against its empty value
            // ('' or 0), and the second is compared with the column. A zero or empty filter
            // therefore admits every row.
            prmP00350 = new Object[] {
            new ParDef("@Auxempchaveparceiro",GXType.NVarChar,40,0) ,
            new ParDef("@Auxempchaveparceiro1",GXType.NVarChar,40,0) ,
            new ParDef("@Empcodigo",GXType.Decimal,10,0) ,
            new ParDef("@Empcodigo1",GXType.Decimal,10,0) ,
            new ParDef("@Empruc",GXType.NChar,12,0) ,
            new ParDef("@Empruc1",GXType.NChar,12,0) ,
            new ParDef("@Empsucstatus",GXType.Int16,1,0) ,
            new ParDef("@Empsucstatus1",GXType.Int16,1,0) ,
            new ParDef("@Empmodcomercial",GXType.Decimal,10,0) ,
            new ParDef("@Empmodcomercial1",GXType.Decimal,10,0) ,
            new ParDef("@Apodosucursal",GXType.NVarChar,40,0) ,
            new ParDef("@Apodosucursal1",GXType.NVarChar,40,0) ,
            new ParDef("@Apodosucursal2",GXType.NVarChar,40,0) ,
            new ParDef("@Apodosucursal3",GXType.NVarChar,40,0)
            } ;
            Object[] prmP00351;
            // @DataAtual is the latest effective date allowed; @Empcoddgisucursal equal to 0
            // accepts any branch code.
            prmP00351 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@DataAtual",GXType.DateTime,8,5) ,
            new ParDef("@Empcoddgisucursal",GXType.Int16,4,0) ,
            new ParDef("@Empcoddgisucursal1",GXType.Int16,4,0)
            } ;
            // P00350 orders by trade name and then company code, and that order fixes the row
            // numbering and so the pages. P00351 uses TOP 1 with a descending effective date to
            // get the newest code not after the date. Example: with codes effective on days 1 and
            // 10 and a date of day 5, it returns the day-1 code.
            def= new CursorDef[] {
                new CursorDef("P00350", "SELECT T2.[EmpCodigo], T2.[EmpNomComercial], T2.[EmpNomSucursal], T3.[EmpRazSocial], T2.[EmpRuc], T2.[EmpSucStatus], T2.[EmpCerFchVencimiento], T1.[EmpModComercial], T1.[EmpStatusLicenca], T1.[EmpDatSolLicenca], T1.[EmpChaveParceiro], T1.[EmpAmbiente] FROM (([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [TNUC007RUT] T3 WITH (NOLOCK) ON T3.[EmpRuc] = T2.[EmpRuc]) WHERE (@Auxempchaveparceiro = '' OR T1.[EmpChaveParceiro] = @Auxempchaveparceiro1) AND (@Empcodigo = 0 OR T2.[EmpCodigo] = @Empcodigo1) AND (@Empruc = '' OR T2.[EmpRuc] = @Empruc1) AND (@Empsucstatus = 0 OR T2.[EmpSucStatus] = @Empsucstatus1) AND (@Empmodcomercial = 0 OR T1.[EmpModComercial] = @Empmodcomercial1) AND (@Apodosucursal = '' OR T2.[EmpNomSucursal] like @Apodosucursal1 OR T2.[EmpNomComercial] like @Apodosucursal2 OR T3.[EmpRazSocial] like @Apodosucursal3) ORDER BY T2.[EmpNomComercial], T2.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00350,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00351", "SELECT TOP 1 [EmpSucCodDGI] FROM [TNUC007CodigosSucursal] WITH (NOLOCK) WHERE ([EmpCodigo] = @EmpCodigo) AND ([EmpSucFechaVigencia] <= @DataAtual) AND (@Empcoddgisucursal = 0 OR [EmpSucCodDGI] = @Empcoddgisucursal1) ORDER BY [EmpSucFechaVigencia] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00351,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case number is a cursor index. The case copies the columns in SELECT order into
         // the buffers, and EmpRuc is read as a fixed 12-character string.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

   }

}
