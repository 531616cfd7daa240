/*
 * Validates a document number against a receptor type and reports a validity flag, a numeric error
 * code and an error description. The public execute entry points copy the inputs into fields, call
 * initialize, and then run executePrivate, which trims the number and branches on the receptor
 * type. For types 2 and 3 the check digits are weighted-sum checks. For type 1, S111 compares the
 * ninth character with a letter chosen from a 23-entry table. Each failure sets a code and asks
 * pcfe025 for the matching description. Types other than 1, 2 and 3 are accepted without any
 * check.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// pnuc102
/// </summary>
public class pnuc102 : GXProcedure
{
	/// <summary>
	/// Standalone use: builds its own context and loads the data stores. IsMain is set, so cleanup
	/// will also close the connections.
	/// </summary>
	public pnuc102( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Nested use: shares the caller's context. Because IsMain is false, cleanup leaves the
	/// caller's connections open.
	/// </summary>
	public pnuc102( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// Outputs are reset before initialize and executePrivate run. They are read back only after
	/// the validation finishes, so callers always get the values from this run.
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
		executePrivate();
		aP2_isValid=this.AV11isValid;
		aP3_ErrorCode=this.AV17ErrorCode;
		aP4_ErrorDsc=this.AV12ErrorDsc;
	}

	/// <summary>
	/// Same as execute, except that the error description is the return value instead of an out
	/// parameter.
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
	/// Runs the validation on a thread-pool thread, using a fresh instance configured from this
	/// context. Control returns before that work completes, and the outputs are taken from this
	/// instance, not from the queued one.
	/// </summary>
	public void executeSubmit( string aP0_pNroDocumento ,
							   short aP1_TipReceptor ,
							   out bool aP2_isValid ,
							   out short aP3_ErrorCode ,
							   out string aP4_ErrorDsc )
	{
		pnuc102 objpnuc102;
		objpnuc102 = new pnuc102();
		objpnuc102.AV16pNroDocumento = aP0_pNroDocumento;
		objpnuc102.AV10TipReceptor = aP1_TipReceptor;
		objpnuc102.AV11isValid = false ;
		objpnuc102.AV17ErrorCode = 0 ;
		objpnuc102.AV12ErrorDsc = "" ;
		objpnuc102.context.SetSubmitInitialConfig(context);
		objpnuc102.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc102);
		aP2_isValid=this.AV11isValid;
		aP3_ErrorCode=this.AV17ErrorCode;
		aP4_ErrorDsc=this.AV12ErrorDsc;
	}

	/// <summary>
	/// Thread-pool callback: logs any exception to the event log, then rethrows it.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pnuc102)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
			throw;
		}
	}

	void executePrivate( )
	{
		AV11isValid = false;
		AV17ErrorCode = 0;
		AV12ErrorDsc = "";
		// Leading and trailing spaces are removed first, so every length check below applies to
		// the trimmed number.
		AV9NroDocumento = StringUtil.Trim( AV16pNroDocumento);
		if ( AV10TipReceptor == 2 )
		{
			/* WHEN AV TipReceptor = 2 */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NroDocumento)) )
			{
				AV11isValid = false;
				AV17ErrorCode = 619;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
				AV12ErrorDsc = GXt_char1;
			}
			else if ( StringUtil.Len( AV9NroDocumento) != 12 )
			{
				AV11isValid = false;
				AV17ErrorCode = 613;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
				AV12ErrorDsc = GXt_char1;
			}
			else
			{
				// Deleting every "0" leaves an empty string only when the number is all zeros,
				// which rejects input such as "000000000000".
				AV18auxNroDocumento = StringUtil.StringReplace( AV9NroDocumento, "0", "");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18auxNroDocumento)) )
				{
					AV11isValid = false;
					AV17ErrorCode = 612;
					GXt_char1 = AV12ErrorDsc;
					new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
					AV12ErrorDsc = GXt_char1;
				}
				else
				{
					if ( GxRegex.IsMatch(AV9NroDocumento,"[^0-9]") )
					{
						AV11isValid = false;
						AV17ErrorCode = 612;
						GXt_char1 = AV12ErrorDsc;
						new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
						AV12ErrorDsc = GXt_char1;
					}
					else
					{
						// Digits 1 to 12 are weighted 4,3,2,9,8,7,6,5,4,3,2,1, and the number is
						// valid when the sum is divisible by 11. For example, "100000000007" gives
						// 1*4+7*1=11, and 11 mod 11 = 0, so it is valid.
						AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 1, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 8, 1), ".")*5+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 9, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 10, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 11, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 12, 1), ".")*1);
						AV14resto = (short)(AV13sum%(11));
						if ( AV14resto == 0 )
						{
							AV11isValid = true;
						}
						else
						{
							AV11isValid = false;
							AV17ErrorCode = 612;
							GXt_char1 = AV12ErrorDsc;
							new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
							AV12ErrorDsc = GXt_char1;
						}
					}
				}
			}
		}
		else if ( AV10TipReceptor == 3 )
		{
			/* WHEN AV TipReceptor = 3 */
			AV18auxNroDocumento = StringUtil.StringReplace( AV9NroDocumento, "0", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18auxNroDocumento)) )
			{
				AV11isValid = false;
				AV17ErrorCode = 614;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
				AV12ErrorDsc = GXt_char1;
			}
			else
			{
				if ( GxRegex.IsMatch(AV9NroDocumento,"[^0-9]") )
				{
					AV11isValid = false;
					AV17ErrorCode = 614;
					GXt_char1 = AV12ErrorDsc;
					new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
					AV12ErrorDsc = GXt_char1;
				}
				else
				{
					if ( ( StringUtil.Len( AV9NroDocumento) < 6 ) || ( StringUtil.Len( AV9NroDocumento) > 8 ) )
					{
						AV11isValid = false;
						AV17ErrorCode = 615;
						GXt_char1 = AV12ErrorDsc;
						new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
						AV12ErrorDsc = GXt_char1;
					}
					else
					{
						if ( StringUtil.Len( AV9NroDocumento) == 6 )
						{
							// A 6-digit number is padded to 7 digits with a leading zero. Its
							// digits 2 to 7 then get the same weights as the 7-digit case, so the
							// zero's weight of 9 adds nothing.
							AV9NroDocumento = "0" + AV9NroDocumento;
							AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*1);
						}
						else if ( StringUtil.Len( AV9NroDocumento) == 7 )
						{
							// The seven digits are weighted 9,8,7,6,3,4,1 and checked modulo 10.
							// For example, "1000001" gives 9+1=10, and 10 mod 10 = 0, so it is
							// valid.
							AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 1, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*1);
						}
						else if ( StringUtil.Len( AV9NroDocumento) == 8 )
						{
							// The eight digits are weighted 2,9,8,7,6,3,4,1 and checked with the
							// same modulo-10 test below.
							AV13sum = (long)(NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 1, 1), ".")*2+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 2, 1), ".")*9+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 3, 1), ".")*8+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 4, 1), ".")*7+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 5, 1), ".")*6+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 6, 1), ".")*3+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 7, 1), ".")*4+NumberUtil.Val( StringUtil.Substring( AV9NroDocumento, 8, 1), ".")*1);
						}
						AV14resto = (short)(AV13sum%(10));
						if ( AV14resto == 0 )
						{
							AV11isValid = true;
						}
						else
						{
							AV11isValid = false;
							AV17ErrorCode = 614;
							GXt_char1 = AV12ErrorDsc;
							new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
							AV12ErrorDsc = GXt_char1;
						}
					}
				}
			}
		}
		else if ( AV10TipReceptor == 1 )
		{
         	// The length is checked before any prefix is replaced, so the input must be exactly 9
         	// characters, including its first letter and its last character.
         	if ( StringUtil.Len( AV9NroDocumento) != 9 )
         	{
				AV11isValid = false;
				AV17ErrorCode = 781;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
				AV12ErrorDsc = GXt_char1;
			}
			else if ( ( StringUtil.StartsWith( AV9NroDocumento, "x") ) || ( StringUtil.StartsWith( AV9NroDocumento, "X") ) )
			{
				// An initial x or X is dropped (the substring starts at position 2) and replaced
				// by "0", which keeps the length at 9. The y and z branches below do the same with
				// "1" and "2".
				AV9NroDocumento = StringUtil.Substring( AV9NroDocumento, 2, StringUtil.Len( AV9NroDocumento));
				AV9NroDocumento = "0" + AV9NroDocumento;
				// S111 sets the result itself. The code returns early through cleanup only when
				// returnInSub is set.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else if ( ( StringUtil.StartsWith( AV9NroDocumento, "y") ) || ( StringUtil.StartsWith( AV9NroDocumento, "Y") ) )
			{
				AV9NroDocumento = StringUtil.Substring( AV9NroDocumento, 2, StringUtil.Len( AV9NroDocumento));
				AV9NroDocumento = "1" + AV9NroDocumento;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else if ( ( StringUtil.StartsWith( AV9NroDocumento, "z") ) || ( StringUtil.StartsWith( AV9NroDocumento, "Z") ) )
			{
				AV9NroDocumento = StringUtil.Substring( AV9NroDocumento, 2, StringUtil.Len( AV9NroDocumento));
				AV9NroDocumento = "2" + AV9NroDocumento;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else if ( ( StringUtil.StartsWith( AV9NroDocumento, "1") ) || ( StringUtil.StartsWith( AV9NroDocumento, "2") ) || ( StringUtil.StartsWith( AV9NroDocumento, "3") ) || ( StringUtil.StartsWith( AV9NroDocumento, "4") ) || ( StringUtil.StartsWith( AV9NroDocumento, "5") ) || ( StringUtil.StartsWith( AV9NroDocumento, "6") ) || ( StringUtil.StartsWith( AV9NroDocumento, "7") ) || ( StringUtil.StartsWith( AV9NroDocumento, "8") ) || ( StringUtil.StartsWith( AV9NroDocumento, "9") ) || ( StringUtil.StartsWith( AV9NroDocumento, "0") ) )
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else
			{
				AV11isValid = false;
				AV17ErrorCode = 919;
				GXt_char1 = AV12ErrorDsc;
				new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
				AV12ErrorDsc = GXt_char1;
			}
		}
		else
		{
			// Receptor types other than 1, 2 and 3 are accepted without validation.
			AV11isValid = true;
		}
		cleanup();
	}

	/// <summary>
	/// Compares character 9 of the normalized number with a letter picked by the number's value
	/// modulo 23. It relies on executePrivate having already replaced any x/y/z prefix.
	/// </summary>
	protected void S111( )
	{
		/* 'CALCULADONIE' Routine */
		AV20digitoVerificador = StringUtil.CharAt( AV9NroDocumento, 9);
		// The remainder is shifted by one to give a 1-based position from 1 to 23. For example, if
		// Val yields 12345678, the remainder is 14, the position is 15, and the letter is "Z".
		AV23posicaoLetraTabela = (long)(NumberUtil.Val( AV9NroDocumento, ".")%(23))+1;
		// The table is filled on every call, and the position passed with each letter sets its
		// place for the lookup below.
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
		AV22letraResultado = (string)(AV24tabelaNIE.Item(((int)(AV23posicaoLetraTabela))));
		// The comparison is exact, so a lowercase check letter does not match the uppercase table
		// entry.
		if ( StringUtil.StrCmp(AV20digitoVerificador, AV22letraResultado) == 0 )
		{
			AV11isValid = true;
		}
		else
		{
			AV11isValid = false;
			AV17ErrorCode = 920;
			GXt_char1 = AV12ErrorDsc;
			// pcfe025 converts the error code into a description. Here, as in every other failure
			// branch, 0 is passed as its second argument.
			new pcfe025(context ).execute( AV17ErrorCode, 0, out  GXt_char1);
			AV12ErrorDsc = GXt_char1;
		}
	}

	/// <summary>
	/// Runs on every exit from executePrivate, including the early returns. Connections are closed
	/// only for a standalone instance before the application exits.
	/// </summary>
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

	/// <summary>
	/// Resets the working strings and builds a new letter collection, so a second run does not
	/// reuse the previous run's table entries.
	/// </summary>
	public override void initialize( )
	{
		AV9NroDocumento = "";
		AV18auxNroDocumento = "";
		AV20digitoVerificador = "";
		AV24tabelaNIE = new GxSimpleCollection<string>();
		AV22letraResultado = "";
		GXt_char1 = "";
		context.Gx_err = 0;
	}

	/// <summary>
	/// Receptor type selecting the branch: 1 runs the letter check, 2 and 3 run weighted-digit
	/// checks, and any other value passes.
	/// </summary>
	private short AV10TipReceptor ;
	private short AV17ErrorCode ;
	private short AV14resto ;
	private long AV13sum ;
	private long AV23posicaoLetraTabela ;
	/// <summary>
	/// Temporary slot that receives pcfe025's description through its out parameter before it is
	/// copied into AV12ErrorDsc.
	/// </summary>
	private string GXt_char1 ;
	private bool AV11isValid ;
	private bool returnInSub ;
	private string AV16pNroDocumento ;
	private string AV12ErrorDsc ;
	/// <summary>
	/// Trimmed working copy of the input. For type 1 it may be rewritten with a digit prefix, and
	/// for a 6-digit type 3 number it may be zero-padded.
	/// </summary>
	private string AV9NroDocumento ;
	private string AV18auxNroDocumento ;
	private string AV20digitoVerificador ;
	private string AV22letraResultado ;
	private bool aP2_isValid ;
	private short aP3_ErrorCode ;
	private string aP4_ErrorDsc ;
	private GxSimpleCollection<string> AV24tabelaNIE ;
}
}
