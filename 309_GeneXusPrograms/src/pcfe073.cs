/*
 * Works out which company an electronic invoice XML belongs to and returns its company code and
 * RUC. It pulls tag values from the raw XML by text search rather than by parsing, reading the
 * emitter ID and emitter RUC when EmissorReceptor is 1 and otherwise the receiver's RutReceptor or
 * RUCReceptor. If an emitter ID was found, it looks the code up in TCFE001 by RUC and emitter ID;
 * otherwise it looks it up in the company table TNUC007 by RUC alone. Callers go through execute
 * or executeSubmit, which seed the fields, run initialize to create the result buffers and the
 * data store provider, and then run the lookup. The companion helper class supplies the two
 * read-only SQL cursors and copies their columns into those buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pcfe073 : GXProcedure {
      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public pcfe073( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another procedure: shares the caller's context and leaves its
      /// connections open, because IsMain is false.
      /// </summary>
      public pcfe073( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Xml ,
                           short aP1_EmissorReceptor ,
                           out long aP2_EmpCodigo ,
                           out string aP3_EmpRuc )
      {
         this.AV11Xml = aP0_Xml;
         this.AV13EmissorReceptor = aP1_EmissorReceptor;
         this.AV8EmpCodigo = 0 ;
         this.AV9EmpRuc = "" ;
         initialize();
         ExecutePrivate();
         aP2_EmpCodigo=this.AV8EmpCodigo;
         aP3_EmpRuc=this.AV9EmpRuc;
      }

      /// <summary>
      /// Returns the RUC as the function result; the out RUC goes into the private aP3_EmpRuc field
      /// only to satisfy execute's signature.
      /// </summary>
      public string executeUdp( string aP0_Xml ,
                                short aP1_EmissorReceptor ,
                                out long aP2_EmpCodigo )
      {
         execute(aP0_Xml, aP1_EmissorReceptor, out aP2_EmpCodigo, out aP3_EmpRuc);
         return AV9EmpRuc ;
      }

      public void executeSubmit( string aP0_Xml ,
                                 short aP1_EmissorReceptor ,
                                 out long aP2_EmpCodigo ,
                                 out string aP3_EmpRuc )
      {
         this.AV11Xml = aP0_Xml;
         this.AV13EmissorReceptor = aP1_EmissorReceptor;
         this.AV8EmpCodigo = 0 ;
         this.AV9EmpRuc = "" ;
         SubmitImpl();
         aP2_EmpCodigo=this.AV8EmpCodigo;
         aP3_EmpRuc=this.AV9EmpRuc;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch returns a 1-based position, or 0 when the tag is absent, in which case the
         // value keeps its default: 0 for the emitter ID and "" for the RUC.
         if ( AV13EmissorReceptor == 1 )
         {
            AV12PosIni = (short)(StringUtil.StringSearch( AV11Xml, "IDEmisor>", 1)) ;
            if ( AV12PosIni != 0 )
            {
               AV12PosIni = (short)(AV12PosIni + StringUtil.Len( "IDEmisor>")) ;
               // Example: for "<IDEmisor>123</IDEmisor>" the tag starts at 2 and is 9 characters
               // long, so PosIni = 11; the next "</" is at 14, giving a substring of 14 − 11 = 3
               // characters, "123". Val reads it with "." as decimal separator, and the result is
               // rounded to even and stored as a long.
               AV10CFEIDEmissor = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV11Xml, AV12PosIni, StringUtil.StringSearch( AV11Xml, "</", AV12PosIni)-AV12PosIni), "."), 18, MidpointRounding.ToEven)) ;
            }
            AV12PosIni = (short)(StringUtil.StringSearch( AV11Xml, "RUCEmisor>", 1)) ;
            if ( AV12PosIni != 0 )
            {
               AV12PosIni = (short)(AV12PosIni + StringUtil.Len( "RUCEmisor>")) ;
               AV9EmpRuc = StringUtil.Substring( AV11Xml, AV12PosIni, StringUtil.StringSearch( AV11Xml, "</", AV12PosIni)-AV12PosIni) ;
            }
         }
         else
         {
            // On the receiver side RutReceptor is tried first, and RUCReceptor is searched only
            // when RutReceptor is absent.
            AV12PosIni = (short)(StringUtil.StringSearch( AV11Xml, "RutReceptor>", 1)) ;
            if ( AV12PosIni != 0 )
            {
               AV12PosIni = (short)(AV12PosIni + StringUtil.Len( "RutReceptor>")) ;
               AV9EmpRuc = StringUtil.Substring( AV11Xml, AV12PosIni, StringUtil.StringSearch( AV11Xml, "</", AV12PosIni)-AV12PosIni) ;
            }
            else
            {
               AV12PosIni = (short)(StringUtil.StringSearch( AV11Xml, "RUCReceptor>", 1)) ;
               if ( AV12PosIni != 0 )
               {
                  AV12PosIni = (short)(AV12PosIni + StringUtil.Len( "RUCReceptor>")) ;
                  AV9EmpRuc = StringUtil.Substring( AV11Xml, AV12PosIni, StringUtil.StringSearch( AV11Xml, "</", AV12PosIni)-AV12PosIni) ;
               }
            }
         }
         // Trimmed before the lookups because the RUC is compared against 12-character NChar
         // columns.
         AV9EmpRuc = StringUtil.Trim( AV9EmpRuc);
         // The emitter ID stays 0 on the receiver path or when IDEmisor is missing, so in those
         // cases the company is resolved from the RUC alone.
         if ( AV10CFEIDEmissor == 0 )
         {
            /* Using cursor P008R2 */
            pr_default.execute(0, new Object[] {AV9EmpRuc});
            // Status 101 marks end of data; the loop keeps only the first row, which matches the
            // TOP 1 in the query. If no row matches, AV8EmpCodigo keeps the 0 set by execute.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P008R2_A156EmpRuc[0];
               A1EmpCodigo = P008R2_A1EmpCodigo[0];
               AV8EmpCodigo = A1EmpCodigo;
               break ;
               /* End For Each Line */
            }
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P008R3 */
            pr_default.execute(1, new Object[] {AV9EmpRuc, AV10CFEIDEmissor});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A452CFEIDEmissor = P008R3_A452CFEIDEmissor[0];
               A446CFEEmpRuc = P008R3_A446CFEEmpRuc[0];
               A1EmpCodigo = P008R3_A1EmpCodigo[0];
               A26CFEtipo = P008R3_A26CFEtipo[0];
               A27CFESerie = P008R3_A27CFESerie[0];
               A28CFENumero = P008R3_A28CFENumero[0];
               AV8EmpCodigo = A1EmpCodigo;
               break ;
               /* End For Each Line */
            }
            pr_default.close(1);
         }
         // Runs on every path, so cursors are closed and, for a standalone run, connections too,
         // before control returns to execute, which then copies the fields into the out
         // parameters.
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
         AV9EmpRuc = "";
         P008R2_A156EmpRuc = new string[] {""} ;
         P008R2_A1EmpCodigo = new long[1] ;
         A156EmpRuc = "";
         P008R3_A452CFEIDEmissor = new long[1] ;
         P008R3_A446CFEEmpRuc = new string[] {""} ;
         P008R3_A1EmpCodigo = new long[1] ;
         P008R3_A26CFEtipo = new short[1] ;
         P008R3_A27CFESerie = new string[] {""} ;
         P008R3_A28CFENumero = new int[1] ;
         A446CFEEmpRuc = "";
         A27CFESerie = "";
         // The buffer arrays are handed to the provider by reference, one group per cursor in
         // cursor order, and getResults writes each fetched row into slot 0 of them. That is why
         // the loops read P008R2_/P008R3_ arrays at index 0.
         pr_default = new DataStoreProvider(context, new pcfe073__default(),
            new Object[][] {
                new Object[] {
               P008R2_A156EmpRuc, P008R2_A1EmpCodigo
               }
               , new Object[] {
               P008R3_A452CFEIDEmissor, P008R3_A446CFEEmpRuc, P008R3_A1EmpCodigo, P008R3_A26CFEtipo, P008R3_A27CFESerie, P008R3_A28CFENumero
               }
            }
         );
      }

      private short AV13EmissorReceptor ;
      /// <summary>
      /// 1-based search position within AV11Xml, first the tag start and then the start of the
      /// value.
      /// </summary>
      private short AV12PosIni ;
      private short A26CFEtipo ;
      private int A28CFENumero ;
      private long AV8EmpCodigo ;
      private long AV10CFEIDEmissor ;
      private long A1EmpCodigo ;
      private long A452CFEIDEmissor ;
      private string AV9EmpRuc ;
      private string A156EmpRuc ;
      private string A446CFEEmpRuc ;
      private string AV11Xml ;
      private string A27CFESerie ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P008R2_A156EmpRuc ;
      private long[] P008R2_A1EmpCodigo ;
      private long[] P008R3_A452CFEIDEmissor ;
      private string[] P008R3_A446CFEEmpRuc ;
      private long[] P008R3_A1EmpCodigo ;
      private short[] P008R3_A26CFEtipo ;
      private string[] P008R3_A27CFESerie ;
      private int[] P008R3_A28CFENumero ;
      private long aP2_EmpCodigo ;
      private string aP3_EmpRuc ;
   }

   public class pcfe073__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built once on first use. P008R2 and P008R3 are both TOP 1 reads
    /// WITH (NOLOCK), so at most one row comes back, without taking locks.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP008R2;
          prmP008R2 = new Object[] {
          new ParDef("@AV9EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP008R3;
          prmP008R3 = new Object[] {
          new ParDef("@AV9EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV10CFEIDEmissor",GXType.Decimal,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P008R2", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P008R3", "SELECT TOP 1 [CFEIDEmissor], [CFEEmpRuc], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE [CFEEmpRuc] = @AV9EmpRuc and [CFEIDEmissor] = @AV10CFEIDEmissor ORDER BY [CFEEmpRuc], [CFEIDEmissor] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case numbers match the cursor indexes used by pcfe073, and each buf slot matches
             // the order of that cursor's buffer group in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
       }
    }

 }

}
