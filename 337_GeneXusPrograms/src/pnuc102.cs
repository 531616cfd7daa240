/*
 * Checks a document number for a given receptor type and reports a validity flag, a numeric error
 * code and an error text. Callers enter through execute, executeUdp or executeSubmit, which load
 * the inputs into fields that ExecutePrivate then reads. ExecutePrivate trims the number and picks
 * a check by type: type 2 runs a 12-digit weighted sum modulo 11, type 3 runs a 6-to-8-digit
 * weighted sum modulo 10, and type 1 matches a check character through S111. Each failure sets
 * isValid to false, stores a code and takes its text from pcfe025 called with that code. Any other
 * type is accepted without checks.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class pnuc102 : GXProcedure
{
  /// <summary>
  /// Standalone constructor: it owns a new context, so IsMain set to true makes cleanup close that
  /// context's connections.
  /// </summary>
  public pnuc102( )
  {
    context = new GxContext(  );
    DataStoreUtil.LoadDataStores( context);
    IsMain = true;
    context.SetDefaultTheme("Blank", false);
  }

  /// <summary>
  /// Nested constructor: it reuses the caller's context, and IsMain set to false leaves those
  /// connections open for the caller.
  /// </summary>
  public pnuc102( IGxContext context )
  {
    this.context = context;
    IsMain = false;
  }

  /// <summary>
  /// Resets the result fields, runs initialize and ExecutePrivate, then copies the fields to the
  /// out parameters; initialize blanks AV12ErrorDsc a second time.
  /// </summary>
  public void execute( string aP0_pNroDocumento ,
                       short aP1_TipReceptor ,
                       out bool aP2_isValid ,
                       out short aP3_ErrorCode ,
                       out string aP4_ErrorDsc )
  {
    this.AV16pNroDocumento = aP0_pNroDocumento;
    this.AV10TipReceptor = aP1_TipReceptor;
    this.AV11isValid = false ;
    this.AV17ErrorCode = 0 ;
    this.AV12ErrorDsc = "" ;
    initialize();
    ExecutePrivate();
    aP2_isValid=this.AV11isValid;
    aP3_ErrorCode=this.AV17ErrorCode;
    aP4_ErrorDsc=this.AV12ErrorDsc;
  }

  /// <summary>
  /// Runs execute and returns the error text from AV12ErrorDsc; the text's out argument is routed
  /// into the field aP4_ErrorDsc.
  /// </summary>
  public string executeUdp( string aP0_pNroDocumento ,
                            short aP1_TipReceptor ,
                            out bool aP2_isValid ,
                            out short aP3_ErrorCode )
  {
    execute(aP0_pNroDocumento, aP1_TipReceptor, out aP2_isValid, out aP3_ErrorCode, out aP4_ErrorDsc);
    return AV12ErrorDsc ;
  }

  /// <summary>
  /// Loads inputs like execute but hands the run to SubmitImpl instead of calling initialize and
  /// ExecutePrivate itself; outputs are copied from whatever the fields hold afterwards.
  /// </summary>
  public void executeSubmit( string aP0_pNroDocumento ,
                             short aP1_TipReceptor ,
                             out bool aP2_isValid ,
                             out short aP3_ErrorCode ,
                             out string aP4_ErrorDsc )
  {
    this.AV16pNroDocumento = aP0_pNroDocumento;
    this.AV10TipReceptor = aP1_TipReceptor;
    this.AV11isValid = false ;
    this.AV17ErrorCode = 0 ;
    this.AV12ErrorDsc = "" ;
    SubmitImpl();
    aP2_isValid=this.AV11isValid;
    aP3_ErrorCode=this.AV17ErrorCode;
    aP4_ErrorDsc=this.AV12ErrorDsc;
  }

  protected override void ExecutePrivate( )
  {
    AV11isValid = false ;
    AV17ErrorCode = 0 ;
    AV12ErrorDsc = "" ;
    // Every check and S111 read this trimmed copy, which the type 1 and type 3 branches rewrite in
    // place.
    AV9NroDocumento = StringUtil.Trim( AV16pNroDocumento);
    if ( AV10TipReceptor == 2 )
    {
      // Emptiness is tested first, so a blank number reports 619 rather than the length code 613.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NroDocumento)) )
      {
        AV11isValid = false ;
        AV17ErrorCode = 619 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
      else if ( StringUtil.Len( AV9NroDocumento) != 12 )
      {
        AV11isValid = false ;
        AV17ErrorCode = 613 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
      else
      {
        // Removing every '0' leaves an empty string only when all twelve characters are zeros, and
        // that case reports 612 before the digit test.
        AV18auxNroDocumento = StringUtil.StringReplace( AV9NroDocumento, "0", "");
        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18auxNroDocumento)) )
        {
          AV11isValid = false ;
          AV17ErrorCode = 612 ;
          GXt_char1 = AV12ErrorDsc;
          new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
          AV12ErrorDsc = GXt_char1;
        }
        else if ( GxRegex.IsMatch(AV9NroDocumento,"[^0-9]") )
        {
          AV11isValid = false ;
          AV17ErrorCode = 612 ;
          GXt_char1 = AV12ErrorDsc;
          new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
          AV12ErrorDsc = GXt_char1;
        }
        else
        {
          // Weights 4,3,2,9,8,7,6,5,4,3,2,1 apply to positions 1 to 12. Example: "100000000007"
          // gives 1*4 + 7*1 = 11, and 11 % 11 = 0, so it is valid.
          AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 1, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 8, 1), ".")*5+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 9, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 10, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 11, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 12, 1), ".")*1);
          AV14resto = (short)(AV13sum%11);
          if ( AV14resto == 0 )
          {
            AV11isValid = true ;
          }
          else
          {
            AV11isValid = false ;
            AV17ErrorCode = 612 ;
            GXt_char1 = AV12ErrorDsc;
            new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
            AV12ErrorDsc = GXt_char1;
          }
        }
      }
    }
    else if ( AV10TipReceptor == 3 )
    {
      // No length test comes before this, so an empty number also lands here and gets 614 rather
      // than 615.
      AV18auxNroDocumento = StringUtil.StringReplace( AV9NroDocumento, "0", "");
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18auxNroDocumento)) )
      {
        AV11isValid = false ;
        AV17ErrorCode = 614 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
      else if ( GxRegex.IsMatch(AV9NroDocumento,"[^0-9]") )
      {
        AV11isValid = false ;
        AV17ErrorCode = 614 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
      else if ( ( StringUtil.Len( AV9NroDocumento) < 6 ) || ( StringUtil.Len( AV9NroDocumento) > 8 ) )
      {
        AV11isValid = false ;
        AV17ErrorCode = 615 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
      else
      {
        if ( StringUtil.Len( AV9NroDocumento) == 6 )
        {
          // Padding six digits with a leading zero and weighting positions 2 to 7 by 8,7,6,3,4,1
          // gives the same sum as the seven-digit formula, because the zero would carry weight 9.
          AV9NroDocumento = "0" + AV9NroDocumento;
          AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*1);
        }
        else if ( StringUtil.Len( AV9NroDocumento) == 7 )
        {
          // Weights 9,8,7,6,3,4,1. Example: "1000001" gives 9 + 1 = 10, and 10 % 10 = 0, so it is
          // valid.
          AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 1, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*1);
        }
        else if ( StringUtil.Len( AV9NroDocumento) == 8 )
        {
          // Eight digits add a leading weight of 2 in front of the seven-digit weights.
          AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 1, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 8, 1), ".")*1);
        }
        // Only a sum that is a multiple of 10 passes.
        AV14resto = (short)(AV13sum%10);
        if ( AV14resto == 0 )
        {
          AV11isValid = true ;
        }
        else
        {
          AV11isValid = false ;
          AV17ErrorCode = 614 ;
          GXt_char1 = AV12ErrorDsc;
          new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
          AV12ErrorDsc = GXt_char1;
        }
      }
    }
    else if ( AV10TipReceptor == 1 )
    {
      // Exactly nine characters are required before the first character is examined.
      if ( StringUtil.Len( AV9NroDocumento) != 9 )
      {
        AV11isValid = false ;
        AV17ErrorCode = 781 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
      else if ( ( StringUtil.StartsWith(AV9NroDocumento, "x")) || ( StringUtil.StartsWith(AV9NroDocumento, "X")) )
      {
        // Drops the first character and puts 0, 1 or 2 in its place, which keeps the length at
        // nine so S111 reads the check character at position 9.
        AV9NroDocumento = StringUtil.Substring( AV9NroDocumento, 2, StringUtil.Len( AV9NroDocumento));
        AV9NroDocumento = "0" + AV9NroDocumento;
        S111 ();
        // S111 sets returnInSub to false and never to true, so the run always falls through to the
        // final cleanup.
        if (returnInSub) { cleanup(); return; }
      }
      else if ( ( StringUtil.StartsWith(AV9NroDocumento, "y")) || ( StringUtil.StartsWith(AV9NroDocumento, "Y")) )
      {
        AV9NroDocumento = StringUtil.Substring( AV9NroDocumento, 2, StringUtil.Len( AV9NroDocumento));
        AV9NroDocumento = "1" + AV9NroDocumento;
        S111 ();
        if (returnInSub) { cleanup(); return; }
      }
      else if ( ( StringUtil.StartsWith(AV9NroDocumento, "z")) || ( StringUtil.StartsWith(AV9NroDocumento, "Z")) )
      {
        AV9NroDocumento = StringUtil.Substring( AV9NroDocumento, 2, StringUtil.Len( AV9NroDocumento));
        AV9NroDocumento = "2" + AV9NroDocumento;
        S111 ();
        if (returnInSub) { cleanup(); return; }
      }
      else if ( ( StringUtil.StartsWith(AV9NroDocumento, "1")) || ( StringUtil.StartsWith(AV9NroDocumento, "2")) || ( StringUtil.StartsWith(AV9NroDocumento, "3")) || ( StringUtil.StartsWith(AV9NroDocumento, "4")) || ( StringUtil.StartsWith(AV9NroDocumento, "5")) || ( StringUtil.StartsWith(AV9NroDocumento, "6")) || ( StringUtil.StartsWith(AV9NroDocumento, "7")) || ( StringUtil.StartsWith(AV9NroDocumento, "8")) || ( StringUtil.StartsWith(AV9NroDocumento, "9")) || ( StringUtil.StartsWith(AV9NroDocumento, "0")) )
      {
        S111 ();
        if (returnInSub) { cleanup(); return; }
      }
      else
      {
        // Any other first character, for example a letter other than x, y or z, reports 919.
        AV11isValid = false ;
        AV17ErrorCode = 919 ;
        GXt_char1 = AV12ErrorDsc;
        new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
        AV12ErrorDsc = GXt_char1;
      }
    }
    else
    {
      // Receptor types other than 1, 2 and 3 are accepted without checking the number.
      AV11isValid = true ;
    }
    // Every path ends here. Standalone runs close their connections, and then ExitApp is called.
    cleanup();
  }

  /// <summary>
  /// Takes the ninth character as the check character and reduces the number's value, as read by
  /// NumberUtil.Val, modulo 23. It adds one to get a table position, looks up the letter there, and
  /// sets isValid on a match or reports 920 otherwise.
  /// </summary>
  protected void S111( )
  {
    returnInSub = false;
    AV20digitoVerificador = StringUtil.CharAt( AV9NroDocumento, 9);
    // The remainder runs from 0 to 22, so adding one gives a position from 1 to 23, matching the
    // 23 entries added below.
    AV23posicaoLetraTabela = (long)((NumberUtil.Val( AV9NroDocumento, ".")%23)+1);
    // The table is filled inside S111, which runs at most once per ExecutePrivate, onto the empty
    // collection created by initialize.
    AV24tabelaNIE.Add("T", 1);
    AV24tabelaNIE.Add("R", 2);
    AV24tabelaNIE.Add("W", 3);
    AV24tabelaNIE.Add("A", 4);
    AV24tabelaNIE.Add("G", 5);
    AV24tabelaNIE.Add("M", 6);
    AV24tabelaNIE.Add("Y", 7);
    AV24tabelaNIE.Add("F", 8);
    AV24tabelaNIE.Add("P", 9);
    AV24tabelaNIE.Add("D", 10);
    AV24tabelaNIE.Add("X", 11);
    AV24tabelaNIE.Add("B", 12);
    AV24tabelaNIE.Add("N", 13);
    AV24tabelaNIE.Add("J", 14);
    AV24tabelaNIE.Add("Z", 15);
    AV24tabelaNIE.Add("S", 16);
    AV24tabelaNIE.Add("Q", 17);
    AV24tabelaNIE.Add("V", 18);
    AV24tabelaNIE.Add("H", 19);
    AV24tabelaNIE.Add("L", 20);
    AV24tabelaNIE.Add("C", 21);
    AV24tabelaNIE.Add("K", 22);
    AV24tabelaNIE.Add("E", 23);
    // The entry at the computed position is compared as text with the check character.
    AV22letraResultado = (string)(AV24tabelaNIE.Item((int)(AV23posicaoLetraTabela)));
    if ( StringUtil.StrCmp(AV20digitoVerificador, AV22letraResultado) == 0 )
    {
      AV11isValid = true ;
    }
    else
    {
      AV11isValid = false ;
      AV17ErrorCode = 920 ;
      GXt_char1 = AV12ErrorDsc;
      new pcfe025(context ).execute( AV17ErrorCode, 0L, out  GXt_char1) ;
      AV12ErrorDsc = GXt_char1;
    }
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

  /// <summary>
  /// Resets the working strings and creates a new, empty letter table before each execute run.
  /// </summary>
  public override void initialize( )
  {
    AV12ErrorDsc = "";
    AV9NroDocumento = "";
    AV18auxNroDocumento = "";
    AV20digitoVerificador = "";
    AV24tabelaNIE = new GxSimpleCollection<string>();
    AV22letraResultado = "";
    GXt_char1 = "";
  }

  /// <summary>
  /// Selects the check branch: 1, 2, 3 or anything else.
  /// </summary>
  private short AV10TipReceptor ;
  private short AV17ErrorCode ;
  private short AV14resto ;
  private long AV13sum ;
  private long AV23posicaoLetraTabela ;
  /// <summary>
  /// Holds the text returned through pcfe025's out parameter until it is copied into AV12ErrorDsc.
  /// </summary>
  private string GXt_char1 ;
  private bool AV11isValid ;
  private bool returnInSub ;
  private string AV16pNroDocumento ;
  private string AV12ErrorDsc ;
  private string AV9NroDocumento ;
  private string AV18auxNroDocumento ;
  private string AV20digitoVerificador ;
  private string AV22letraResultado ;
  private GxSimpleCollection<string> AV24tabelaNIE ;
  private bool aP2_isValid ;
  private short aP3_ErrorCode ;
  /// <summary>
  /// Receives the error text when executeUdp calls execute; executeUdp returns the same text from
  /// AV12ErrorDsc.
  /// </summary>
  private string aP4_ErrorDsc ;
}
}
