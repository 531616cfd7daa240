/*
 * Holds the SQL for five INSERT statements, into TNUC022, TNUC011, TNUC041, TNUC042 and TNUC045,
 * and one lookup query on TNUC041 by SMTP host. getCursors builds the shared definition table once
 * and wraps each entry in a cursor object whose array position is its cursor number. The data
 * layer passes that number to setParameters to bind values before running a statement, and to
 * getResults to copy a fetched row into the caller's buffers. The order of entries in def, the
 * switch cases and the order within each parameter list must stay aligned.
 */
using GeneXus.Application;
using System;
using GeneXus.Data;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class apupd137__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a fresh cursor array on each call, but every cursor wraps the same static
      /// CursorDef objects; only position 2 is a ForEachCursor, since it is the one statement that
      /// returns rows, while the others run without a result set.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until the first call builds it.
         cursorDefinitions();
         return new Cursor[]{ new UpdateCursor(def[0])
         , new UpdateCursor(def[1])
         , new ForEachCursor(def[2])
         , new UpdateCursor(def[3])
         , new UpdateCursor(def[4])
         , new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once per process and shared by every instance of this
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Each parameter entry gives a name, an SQL type, a length and decimal places; the order of
    /// the entries is the order in which setParameters binds positions 1, 2, 3 and so on, and the
    /// names match the @ placeholders in the SQL.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Lazy build: once def is set, later calls leave the existing array untouched.
       if ( def == null )
       {
         Object[] prmP016K2;
         prmP016K2 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         Object[] prmP016K3;
         prmP016K3 = new Object[] {
         new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@WsvAmbiente",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@WsvProtocolo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@WsvServidor",SqlDbType.VarChar,50,0} ,
         new Object[] {"@WsvURLBase",SqlDbType.VarChar,100,0} ,
         new Object[] {"@WsvPorta",SqlDbType.Int,5,0} ,
         new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
         new Object[] {"@WsvTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0}
         };
         Object[] prmP016K4;
         prmP016K4 = new Object[] {
         new Object[] {"@AV70ProvHostSMTP",SqlDbType.VarChar,50,0}
         };
         Object[] prmP016K5;
         prmP016K5 = new Object[] {
         new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ProvNome",SqlDbType.VarChar,120,0} ,
         new Object[] {"@ProvHostSMTP",SqlDbType.VarChar,50,0} ,
         new Object[] {"@ProvPortaSMTP",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@ProvSSLSMTP",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ProvHostPOP3",SqlDbType.VarChar,50,0} ,
         new Object[] {"@ProvPortaPOP3",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@ProvSSLPOP3",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ProvAutPOP3",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ProvMetodoAut",SqlDbType.SmallInt,1,0}
         };
         Object[] prmP016K6;
         prmP016K6 = new Object[] {
         new Object[] {"@DomSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@DomNome",SqlDbType.VarChar,120,0}
         };
         Object[] prmP016K7;
         prmP016K7 = new Object[] {
         new Object[] {"@ParEmail",SqlDbType.VarChar,100,0}
         };
         // A definition's index in this array is its cursor number everywhere else. P016K2 fills
         // four TNUC022 columns with literals rather than parameters: a fixed datetime converted
         // with style 112, an empty string and two zeros. P016K4 reads with NOLOCK and returns at
         // most one row; GX_MASKNOTFOUND keeps an unmatched host from being reported as an error.
         def= new CursorDef[] {
             new CursorDef("P016K2", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK , prmP016K2)
            ,new CursorDef("P016K3", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK , prmP016K3)
            ,new CursorDef("P016K4", "SELECT TOP 1 [ProvHostSMTP], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvHostSMTP] = @AV70ProvHostSMTP ORDER BY [ProvHostSMTP] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND , false, this, prmP016K4 , 1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P016K5", "INSERT INTO [TNUC041]([ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvAutPOP3], [ProvMetodoAut]) VALUES(@ProvSequencial, @ProvNome, @ProvHostSMTP, @ProvPortaSMTP, @ProvSSLSMTP, @ProvHostPOP3, @ProvPortaPOP3, @ProvSSLPOP3, @ProvAutPOP3, @ProvMetodoAut)", GxErrorMask.GX_NOMASK , prmP016K5)
            ,new CursorDef("P016K6", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK , prmP016K6)
            ,new CursorDef("P016K7", "INSERT INTO [TNUC045]([ParEmail]) VALUES(@ParEmail)", GxErrorMask.GX_NOMASK , prmP016K7)
          };
       }
    }

    /// <summary>
    /// Only cursor 2 produces rows; any other cursor number falls through and leaves buf unchanged.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column ordinals are 1-based in SELECT order: column 1, ProvHostSMTP, goes to
             // buf[0], and column 2, ProvSequencial, goes to buf[1]; each buffer is a one-element
             // array the caller reads back.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// parms is positional per cursor. A nullable column uses two slots, a bool null flag followed
    /// by the value, so after the first such column the parms index runs ahead of the SQL parameter
    /// number.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                // Example: if parms[6] is true, TarConfQtdIntentos is written as NULL and parms[7]
                // is never read; if it is false, parms[7] is bound as a long for the decimal
                // column of precision 10.
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[7]);
                }
                return;
             // Nine SQL parameters use twelve parms slots: WsvPorta reads flag 5 and value 6,
             // WsvDescricao reads slot 7, WsvTipo reads flag 8 and value 9, and WsvDireccion reads
             // flag 10 and value 11.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 6 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(6, (int)parms[6]);
                }
                stmt.SetParameter(7, (String)parms[7]);
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 8 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(8, (short)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 9 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(9, (String)parms[11]);
                }
                return;
             // Binds the SMTP host that the lookup query matches against.
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             // All ten provider columns are bound directly from parms[0] through parms[9] with no
             // null flags, so none of them can be sent as NULL here.
             case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (short)parms[9]);
                return;
             // Links the domain row to a provider through ProvSequencial, which is bound second.
             case 4 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             // A single email value for the TNUC045 insert.
             case 5 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
       }
    }

 }

}
