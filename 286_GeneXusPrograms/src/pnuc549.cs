/*
 * Inserts or updates one account row in table TAUTH003, finding it by e-mail and keying it by a
 * numeric sequence. ExecutePrivate first looks the e-mail up, ignoring case and surrounding
 * spaces. If a row is found, S121 locks it by sequence and overwrites only the columns for which a
 * non-blank value was passed. Otherwise S111 gets a new sequence from pnuc019 and inserts a
 * complete row. The sequence used is returned through aP8_Seq, and any exception message through
 * aP9_Exception rather than being thrown. The nested pnuc549__default class defines the SQL
 * cursors that pr_default runs by index, and cleanup commits the work.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pnuc549 : GXProcedure
{
   /// <summary>
   /// Standalone use: builds its own context and loads the data stores. IsMain is true, so cleanup
   /// also closes the connections.
   /// </summary>
   public pnuc549( )
   {
      context = new GxContext(  ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Nested use: shares the caller's context. IsMain is false, so cleanup commits but leaves the
   /// caller's connections open.
   /// </summary>
   public pnuc549( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Copies the inputs into fields, resets both outputs, and calls initialize before
   /// ExecutePrivate so the cursor buffers and pr_default exist. Outputs are read from the fields
   /// afterwards. Seq can be non-zero even when Exception is set, for example when the insert fails
   /// after pnuc019 has already supplied a number.
   /// </summary>
   public void execute( string aP0_AuthContaEmail ,
                        string aP1_AuthContaUserPicture ,
                        string aP2_AuthContaCode ,
                        string aP3_AuthContaToken ,
                        DateTime aP4_AuthContaExpiration ,
                        string aP5_AuthContaRefreshToken ,
                        short aP6_AuthContaTpProvedorOAuth ,
                        short aP7_AuthContaTpEmail ,
                        out long aP8_Seq ,
                        out string aP9_Exception )
   {
      this.AV11AuthContaEmail = aP0_AuthContaEmail;
      this.AV24AuthContaUserPicture = aP1_AuthContaUserPicture;
      this.AV12AuthContaCode = aP2_AuthContaCode;
      this.AV13AuthContaToken = aP3_AuthContaToken;
      this.AV14AuthContaExpiration = aP4_AuthContaExpiration;
      this.AV15AuthContaRefreshToken = aP5_AuthContaRefreshToken;
      this.AV26AuthContaTpProvedorOAuth = aP6_AuthContaTpProvedorOAuth;
      this.AV25AuthContaTpEmail = aP7_AuthContaTpEmail;
      this.AV17Seq = 0 ;
      this.AV16Exception = "" ;
      initialize();
      ExecutePrivate();
      aP8_Seq=this.AV17Seq;
      aP9_Exception=this.AV16Exception;
   }

   /// <summary>
   /// Same as execute, but returns the exception text directly. The unused output is written into
   /// the aP9_Exception field.
   /// </summary>
   public String executeUdp( string aP0_AuthContaEmail ,
                             string aP1_AuthContaUserPicture ,
                             string aP2_AuthContaCode ,
                             string aP3_AuthContaToken ,
                             DateTime aP4_AuthContaExpiration ,
                             string aP5_AuthContaRefreshToken ,
                             short aP6_AuthContaTpProvedorOAuth ,
                             short aP7_AuthContaTpEmail ,
                             out long aP8_Seq )
   {
      execute(aP0_AuthContaEmail, aP1_AuthContaUserPicture, aP2_AuthContaCode, aP3_AuthContaToken, aP4_AuthContaExpiration, aP5_AuthContaRefreshToken, aP6_AuthContaTpProvedorOAuth, aP7_AuthContaTpEmail, out aP8_Seq, out aP9_Exception);
      return AV16Exception ;
   }

   /// <summary>
   /// Loads the same inputs as execute but hands control to SubmitImpl without calling initialize
   /// here. The outputs are copied from the fields once SubmitImpl returns.
   /// </summary>
   public void executeSubmit( string aP0_AuthContaEmail ,
                              string aP1_AuthContaUserPicture ,
                              string aP2_AuthContaCode ,
                              string aP3_AuthContaToken ,
                              DateTime aP4_AuthContaExpiration ,
                              string aP5_AuthContaRefreshToken ,
                              short aP6_AuthContaTpProvedorOAuth ,
                              short aP7_AuthContaTpEmail ,
                              out long aP8_Seq ,
                              out string aP9_Exception )
   {
      this.AV11AuthContaEmail = aP0_AuthContaEmail;
      this.AV24AuthContaUserPicture = aP1_AuthContaUserPicture;
      this.AV12AuthContaCode = aP2_AuthContaCode;
      this.AV13AuthContaToken = aP3_AuthContaToken;
      this.AV14AuthContaExpiration = aP4_AuthContaExpiration;
      this.AV15AuthContaRefreshToken = aP5_AuthContaRefreshToken;
      this.AV26AuthContaTpProvedorOAuth = aP6_AuthContaTpProvedorOAuth;
      this.AV25AuthContaTpEmail = aP7_AuthContaTpEmail;
      this.AV17Seq = 0 ;
      this.AV16Exception = "" ;
      SubmitImpl();
      aP8_Seq=this.AV17Seq;
      aP9_Exception=this.AV16Exception;
   }

   /// <summary>
   /// Exceptions from either branch are caught below and turned into text in AV16Exception. Because
   /// cleanup runs on every path, the data stores are committed even after an error.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      try
      {
         AV18isEmailExiste = false;
         AV17Seq = 0;
         pr_default.execute(0, new Object[] {AV11AuthContaEmail});
         // Status 101 means the cursor produced no row. The break means the body runs at most
         // once, which only records the matched sequence.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1963AuthContaEmail = P017N2_A1963AuthContaEmail[0];
            A1968AuthContaSeq = P017N2_A1968AuthContaSeq[0];
            AV17Seq = A1968AuthContaSeq;
            AV18isEmailExiste = true;
            break;
         }
         pr_default.close(0);
         // Found rows are updated in place, and a new row is inserted only when no e-mail match
         // exists.
         if ( AV18isEmailExiste )
         {
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         else
         {
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
      }
      catch ( Exception ex )
      {
         // Only the message text is kept. It is trimmed and appended to a fixed prefix, and the
         // method then falls through to cleanup instead of rethrowing.
         AV20AuxException = ex.Message;
         AV16Exception = "Error al actualizar cuenta Google en la tabla: " + StringUtil.Trim( AV20AuxException);
      }
      this.cleanup();
   }

   /// <summary>
   /// Insert branch. Every column is written from the inputs, including blanks, because there is no
   /// stored row to fall back on.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      // pnuc019 is called with the table name, and its output replaces AV17Seq. This value becomes
      // both the new row's key and the sequence returned to the caller.
      GXt_int1 = AV17Seq;
      new pnuc019(context ).execute(  "TAUTH003", out  GXt_int1) ;
      AV17Seq = GXt_int1;
      A1968AuthContaSeq = AV17Seq;
      A1963AuthContaEmail = AV11AuthContaEmail;
      A1979AuthContaUserPicture = AV24AuthContaUserPicture;
      // Setting the null flags to false means the picture and both type columns are stored as
      // values, even when the input is empty or 0.
      n1979AuthContaUserPicture = false;
      A1964AuthContaCode = AV12AuthContaCode;
      A1965AuthContaToken = AV13AuthContaToken;
      A1966AuthContaExpiration = AV14AuthContaExpiration;
      A1967AuthContaRefreshToken = AV15AuthContaRefreshToken;
      A2264AuthContaTpEmail = AV25AuthContaTpEmail;
      n2264AuthContaTpEmail = false;
      A2263AuthContaTpProvedorOAuth = AV26AuthContaTpProvedorOAuth;
      n2263AuthContaTpProvedorOAuth = false;
      // Arguments follow cursor 1's parameter order. Each nullable column is preceded by its null
      // flag, which is why n1979, n2263 and n2264 sit just before their values.
      pr_default.execute(1, new Object[] {A1968AuthContaSeq, A1963AuthContaEmail, A1964AuthContaCode, A1965AuthContaToken, A1966AuthContaExpiration, A1967AuthContaRefreshToken, n1979AuthContaUserPicture, A1979AuthContaUserPicture, n2263AuthContaTpProvedorOAuth, A2263AuthContaTpProvedorOAuth, n2264AuthContaTpEmail, A2264AuthContaTpEmail});
      pr_default.close(1);
      // Marks TAUTH003 as changed in the provider's smart cache after the write.
      pr_default.SmartCacheProvider.SetUpdated("TAUTH003");
      // Status 1 from the insert is treated as a failed write. The error fields are set and S111
      // runs again, which fetches another number from pnuc019 and retries the insert with it.
      if ( (pr_default.getStatus(1) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         // The returnInSub check only propagates an early exit. S111 always resets it to false
         // first, so after a successful retry execution simply continues.
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Update branch. The row is re-read by the sequence found in ExecutePrivate, so every column
   /// starts from its stored value, and each one is replaced only when a usable input was given.
   /// </summary>
   protected void S121( )
   {
      returnInSub = false;
      // Cursor 2 takes an update lock on the row. If the row has disappeared since the e-mail
      // lookup, the loop body never runs and nothing is written, with no error reported.
      pr_default.execute(2, new Object[] {AV17Seq});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A1968AuthContaSeq = P017N4_A1968AuthContaSeq[0];
         A1963AuthContaEmail = P017N4_A1963AuthContaEmail[0];
         A1979AuthContaUserPicture = P017N4_A1979AuthContaUserPicture[0];
         n1979AuthContaUserPicture = P017N4_n1979AuthContaUserPicture[0];
         A1964AuthContaCode = P017N4_A1964AuthContaCode[0];
         A1965AuthContaToken = P017N4_A1965AuthContaToken[0];
         A1966AuthContaExpiration = P017N4_A1966AuthContaExpiration[0];
         A2264AuthContaTpEmail = P017N4_A2264AuthContaTpEmail[0];
         n2264AuthContaTpEmail = P017N4_n2264AuthContaTpEmail[0];
         A2263AuthContaTpProvedorOAuth = P017N4_A2263AuthContaTpProvedorOAuth[0];
         n2263AuthContaTpProvedorOAuth = P017N4_n2263AuthContaTpProvedorOAuth[0];
         A1967AuthContaRefreshToken = P017N4_A1967AuthContaRefreshToken[0];
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthContaEmail)) )
         {
            A1963AuthContaEmail = AV11AuthContaEmail;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthContaUserPicture)) )
         {
            // Both lines assign together, and clearing the null flag lets a previously null
            // picture become a real value.
            A1979AuthContaUserPicture = AV24AuthContaUserPicture;
            n1979AuthContaUserPicture = false;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthContaCode)) )
         {
            A1964AuthContaCode = AV12AuthContaCode;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthContaToken)) )
         {
            A1965AuthContaToken = AV13AuthContaToken;
         }
         // DateTime.MinValue acts as "not given" for the expiration, so a caller cannot use this
         // method to store MinValue.
         if ( ! (DateTime.MinValue==AV14AuthContaExpiration) )
         {
            A1966AuthContaExpiration = AV14AuthContaExpiration;
         }
         // For the two short type codes, 0 means "not given". A stored code can therefore be
         // changed to another non-zero value but never set back to 0 here.
         if ( ! (0==AV25AuthContaTpEmail) )
         {
            A2264AuthContaTpEmail = AV25AuthContaTpEmail;
            n2264AuthContaTpEmail = false;
         }
         if ( ! (0==AV26AuthContaTpProvedorOAuth) )
         {
            A2263AuthContaTpProvedorOAuth = AV26AuthContaTpProvedorOAuth;
            n2263AuthContaTpProvedorOAuth = false;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AuthContaRefreshToken)) )
         {
            A1967AuthContaRefreshToken = AV15AuthContaRefreshToken;
         }
         // Cursor 3's parameters are in the SET column order with the key last, and each nullable
         // column is preceded by its flag.
         pr_default.execute(3, new Object[] {A1963AuthContaEmail, n1979AuthContaUserPicture, A1979AuthContaUserPicture, A1964AuthContaCode, A1965AuthContaToken, A1966AuthContaExpiration, n2264AuthContaTpEmail, A2264AuthContaTpEmail, n2263AuthContaTpProvedorOAuth, A2263AuthContaTpProvedorOAuth, A1967AuthContaRefreshToken, A1968AuthContaSeq});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TAUTH003");
         // Only the single locked row is processed.
         break;
      }
      pr_default.close(2);
   }

   /// <summary>
   /// Commits pending changes under this procedure's name before closing cursors. Connections are
   /// closed only when this instance created its own context.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "pnuc549",pr_default);
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Allocates the one-element arrays that the cursors fill on each fetch and that the code reads
   /// at index 0. The arrays must exist before pr_default is built, because it stores references to
   /// them.
   /// </summary>
   public override void initialize( )
   {
      AV16Exception = "";
      P017N2_A1963AuthContaEmail = new string[] {""} ;
      P017N2_A1968AuthContaSeq = new long[1] ;
      A1963AuthContaEmail = "";
      AV20AuxException = "";
      A1979AuthContaUserPicture = "";
      A1964AuthContaCode = "";
      A1965AuthContaToken = "";
      A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
      A1967AuthContaRefreshToken = "";
      Gx_emsg = "";
      P017N4_A1968AuthContaSeq = new long[1] ;
      P017N4_A1963AuthContaEmail = new string[] {""} ;
      P017N4_A1979AuthContaUserPicture = new string[] {""} ;
      P017N4_n1979AuthContaUserPicture = new bool[] {false} ;
      P017N4_A1964AuthContaCode = new string[] {""} ;
      P017N4_A1965AuthContaToken = new string[] {""} ;
      P017N4_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
      P017N4_A2264AuthContaTpEmail = new short[1] ;
      P017N4_n2264AuthContaTpEmail = new bool[] {false} ;
      P017N4_A2263AuthContaTpProvedorOAuth = new short[1] ;
      P017N4_n2263AuthContaTpProvedorOAuth = new bool[] {false} ;
      P017N4_A1967AuthContaRefreshToken = new string[] {""} ;
      // The outer array has one entry per cursor index 0 to 4. Each entry's buffer order must
      // match the buf indices used in getResults, and the insert and update cursors return
      // nothing, so their entries are empty.
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc549__default(),
         new Object[][] {
             new Object[] {
            P017N2_A1963AuthContaEmail, P017N2_A1968AuthContaSeq
            }
            , new Object[] {
            }
            , new Object[] {
            P017N4_A1968AuthContaSeq, P017N4_A1963AuthContaEmail, P017N4_A1979AuthContaUserPicture, P017N4_n1979AuthContaUserPicture, P017N4_A1964AuthContaCode, P017N4_A1965AuthContaToken, P017N4_A1966AuthContaExpiration, P017N4_A2264AuthContaTpEmail, P017N4_n2264AuthContaTpEmail, P017N4_A2263AuthContaTpProvedorOAuth,
            P017N4_n2263AuthContaTpProvedorOAuth, P017N4_A1967AuthContaRefreshToken
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
   }

   private short AV26AuthContaTpProvedorOAuth ;
   private short AV25AuthContaTpEmail ;
   private short A2264AuthContaTpEmail ;
   private short A2263AuthContaTpProvedorOAuth ;
   private int GX_INS246 ;
   /// <summary>
   /// Holds the matched or newly assigned key and is returned as aP8_Seq. It is 0 only if an
   /// exception occurs before a sequence was set.
   /// </summary>
   private long AV17Seq ;
   private long A1968AuthContaSeq ;
   private long GXt_int1 ;
   private String Gx_emsg ;
   private DateTime AV14AuthContaExpiration ;
   private DateTime A1966AuthContaExpiration ;
   private bool AV18isEmailExiste ;
   /// <summary>
   /// Set by the S111 and S121 routines to tell ExecutePrivate to clean up and return at once.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Null flags paired with the nullable columns. True means the column is or will be written as
   /// NULL.
   /// </summary>
   private bool n1979AuthContaUserPicture ;
   private bool n2264AuthContaTpEmail ;
   private bool n2263AuthContaTpProvedorOAuth ;
   private String AV11AuthContaEmail ;
   private String AV24AuthContaUserPicture ;
   private String AV12AuthContaCode ;
   private String AV13AuthContaToken ;
   private String AV15AuthContaRefreshToken ;
   private String AV16Exception ;
   private String A1963AuthContaEmail ;
   private String AV20AuxException ;
   private String A1979AuthContaUserPicture ;
   private String A1964AuthContaCode ;
   private String A1965AuthContaToken ;
   private String A1967AuthContaRefreshToken ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] P017N2_A1963AuthContaEmail ;
   private long[] P017N2_A1968AuthContaSeq ;
   private long[] P017N4_A1968AuthContaSeq ;
   private String[] P017N4_A1963AuthContaEmail ;
   private String[] P017N4_A1979AuthContaUserPicture ;
   private bool[] P017N4_n1979AuthContaUserPicture ;
   private String[] P017N4_A1964AuthContaCode ;
   private String[] P017N4_A1965AuthContaToken ;
   private DateTime[] P017N4_A1966AuthContaExpiration ;
   private short[] P017N4_A2264AuthContaTpEmail ;
   private bool[] P017N4_n2264AuthContaTpEmail ;
   private short[] P017N4_A2263AuthContaTpProvedorOAuth ;
   private bool[] P017N4_n2263AuthContaTpProvedorOAuth ;
   private String[] P017N4_A1967AuthContaRefreshToken ;
   private long aP8_Seq ;
   /// <summary>
   /// Receives the unused exception output when executeUdp calls execute.
   /// </summary>
   private String aP9_Exception ;
}

/// <summary>
/// SQL and parameter definitions for pr_default. The cursor index used in pnuc549 selects an entry
/// in def and a case in getResults.
/// </summary>
public class pnuc549__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Position in this array is the cursor index. Slots 0 and 2 read rows, and slots 1, 3 and 4
   /// write.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new UpdateCursor(def[4])
      };
   }

   /// <summary>
   /// Static, so it is built once and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// The null check builds def lazily on first use.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP017N2;
         prmP017N2 = new Object[] {
         new ParDef("@AV11AuthContaEmail",GXType.NVarChar,100,0)
         };
         Object[] prmP017N3;
         // The declaration order must match the order of values passed to pr_default.execute(1,
         // …), with nullable parameters taking a preceding null flag.
         prmP017N3 = new Object[] {
         new ParDef("@AuthContaSeq",GXType.Decimal,18,0) ,
         new ParDef("@AuthContaEmail",GXType.NVarChar,100,0) ,
         new ParDef("@AuthContaCode",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaToken",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaExpiration",GXType.DateTime,8,5) ,
         new ParDef("@AuthContaRefreshToken",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaUserPicture",GXType.NVarChar,400,0){Nullable=true} ,
         new ParDef("@AuthContaTpProvedorOAuth",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@AuthContaTpEmail",GXType.Int16,1,0){Nullable=true}
         };
         Object[] prmP017N4;
         prmP017N4 = new Object[] {
         new ParDef("@AV17Seq",GXType.Decimal,18,0)
         };
         Object[] prmP017N5;
         prmP017N5 = new Object[] {
         new ParDef("@AuthContaEmail",GXType.NVarChar,100,0) ,
         new ParDef("@AuthContaUserPicture",GXType.NVarChar,400,0){Nullable=true} ,
         new ParDef("@AuthContaCode",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaToken",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaExpiration",GXType.DateTime,8,5) ,
         new ParDef("@AuthContaTpEmail",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@AuthContaTpProvedorOAuth",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@AuthContaRefreshToken",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaSeq",GXType.Decimal,18,0)
         };
         Object[] prmP017N6;
         prmP017N6 = new Object[] {
         new ParDef("@AuthContaEmail",GXType.NVarChar,100,0) ,
         new ParDef("@AuthContaUserPicture",GXType.NVarChar,400,0){Nullable=true} ,
         new ParDef("@AuthContaCode",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaToken",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaExpiration",GXType.DateTime,8,5) ,
         new ParDef("@AuthContaTpEmail",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@AuthContaTpProvedorOAuth",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@AuthContaRefreshToken",GXType.NVarChar,4000,0) ,
         new ParDef("@AuthContaSeq",GXType.Decimal,18,0)
         };
         // The lookup query reads WITH (NOLOCK), while the fetch by sequence uses UPDLOCK so that
         // the row stays locked until the update that follows it.
         def= new CursorDef[] {
             new CursorDef("P017N2", "SELECT TOP 1 [AuthContaEmail], [AuthContaSeq] FROM [TAUTH003] WITH (NOLOCK) WHERE RTRIM(LTRIM(UPPER([AuthContaEmail]))) = RTRIM(LTRIM(UPPER(@AV11AuthContaEmail))) ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017N2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P017N3", "INSERT INTO [TAUTH003]([AuthContaSeq], [AuthContaEmail], [AuthContaCode], [AuthContaToken], [AuthContaExpiration], [AuthContaRefreshToken], [AuthContaUserPicture], [AuthContaTpProvedorOAuth], [AuthContaTpEmail]) VALUES(@AuthContaSeq, @AuthContaEmail, @AuthContaCode, @AuthContaToken, @AuthContaExpiration, @AuthContaRefreshToken, @AuthContaUserPicture, @AuthContaTpProvedorOAuth, @AuthContaTpEmail)", GxErrorMask.GX_NOMASK, prmP017N3)
            ,new CursorDef("P017N4", "SELECT TOP 1 [AuthContaSeq], [AuthContaEmail], [AuthContaUserPicture], [AuthContaCode], [AuthContaToken], [AuthContaExpiration], [AuthContaTpEmail], [AuthContaTpProvedorOAuth], [AuthContaRefreshToken] FROM [TAUTH003] WITH (UPDLOCK) WHERE [AuthContaSeq] = @AV17Seq ORDER BY [AuthContaSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017N4,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P017N5", "UPDATE [TAUTH003] SET [AuthContaEmail]=@AuthContaEmail, [AuthContaUserPicture]=@AuthContaUserPicture, [AuthContaCode]=@AuthContaCode, [AuthContaToken]=@AuthContaToken, [AuthContaExpiration]=@AuthContaExpiration, [AuthContaTpEmail]=@AuthContaTpEmail, [AuthContaTpProvedorOAuth]=@AuthContaTpProvedorOAuth, [AuthContaRefreshToken]=@AuthContaRefreshToken  WHERE [AuthContaSeq] = @AuthContaSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017N5)
            ,new CursorDef("P017N6", "UPDATE [TAUTH003] SET [AuthContaEmail]=@AuthContaEmail, [AuthContaUserPicture]=@AuthContaUserPicture, [AuthContaCode]=@AuthContaCode, [AuthContaToken]=@AuthContaToken, [AuthContaExpiration]=@AuthContaExpiration, [AuthContaTpEmail]=@AuthContaTpEmail, [AuthContaTpProvedorOAuth]=@AuthContaTpProvedorOAuth, [AuthContaRefreshToken]=@AuthContaRefreshToken  WHERE [AuthContaSeq] = @AuthContaSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP017N6)
         };
      }
   }

   /// <summary>
   /// Copies a fetched row into the buffers registered in initialize, using 1-based column
   /// positions.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               break;
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
               ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
               ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
               ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
               ((short[]) buf[7])[0] = rslt.getShort(7) ;
               ((bool[]) buf[8])[0] = rslt.wasNull(7);
               ((short[]) buf[9])[0] = rslt.getShort(8) ;
               ((bool[]) buf[10])[0] = rslt.wasNull(8);
               ((String[]) buf[11])[0] = rslt.getVarchar(9) ;
               break;
      }
   }

}
}
