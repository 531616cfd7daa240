/*
 * Works out which database engine the application is set up for by reading a configuration file
 * from the physical path. web.config is tried first and client.exe.config is the fallback; the
 * section searched is appSettings in the first file and Default in the second. The value of the
 * entry keyed Connection-Default-DBMS is lowercased and mapped to one of five engine names in
 * AV9DBMS. A missing file or section gives error 101 with a fixed message, and other exceptions
 * give 101 with a prefixed message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class pwiz013 : GeneXus.Procedure.GXProcedure
{
	public pwiz013( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Shares the caller's context, so cleanup leaves its connections open.
	/// </summary>
	public pwiz013( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( out string aP0_DBMS ,
			     out short aP1_ErrorCode ,
			     out string aP2_ErrorDsc )
	{
		this.AV9DBMS = "" ;
		this.AV14ErrorCode = 0 ;
		this.AV10ErrorDsc = "" ;
		initialize();
		ExecutePrivate();
		aP0_DBMS=this.AV9DBMS;
		aP1_ErrorCode=this.AV14ErrorCode;
		aP2_ErrorDsc=this.AV10ErrorDsc;
	}

	/// <summary>
	/// Same as execute, with the error description as the return value.
	/// </summary>
	public string executeUdp( out string aP0_DBMS ,
				  out short aP1_ErrorCode )
	{
		execute(out aP0_DBMS, out aP1_ErrorCode, out aP2_ErrorDsc );
		return AV10ErrorDsc ;
	}

	/// <summary>
	/// Resets the outputs and runs through SubmitImpl, then copies the fields into the out
	/// parameters.
	/// </summary>
	public void executeSubmit( out string aP0_DBMS ,
				   out short aP1_ErrorCode ,
				   out string aP2_ErrorDsc )
	{
		this.AV9DBMS = "" ;
		this.AV14ErrorCode = 0 ;
		this.AV10ErrorDsc = "" ;
		SubmitImpl();
		aP0_DBMS=this.AV9DBMS;
		aP1_ErrorCode=this.AV14ErrorCode;
		aP2_ErrorDsc=this.AV10ErrorDsc;
	}

	protected override void ExecutePrivate( )
	{
		AV14ErrorCode = 0 ;
		AV10ErrorDsc = "" ;
		try
		{
			AV13isWebConfig = false;
			AV11File.Source = "web.config";
			// The second file is tried only when web.config is absent; the flag records which file
			// was found so that the matching section name is searched.
			if ( AV11File.Exists() )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			// Checked again after the switch, so this fails only when neither file exists.
			if ( ! AV11File.Exists() )
			{
				AV14ErrorCode = 101;
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
				// cleanup is called before each early return because the call at the end of the
				// method is then skipped.
				cleanup();
				return  ;
			}
			AV12XMLReader.Open(AV11File.GetAbsoluteName());
			if ( AV13isWebConfig )
			{
				AV12XMLReader.ReadType(1, "appSettings");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
				{
					AV12XMLReader.Read();
					// Reads node by node until it reaches the Connection-Default-DBMS entry,
					// returns to a node named appSettings, or hits end of file. The value
					// attribute is then taken from whichever node stopped the loop.
					while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF )
					{
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV14ErrorCode = 101;
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					return  ;
				}
			}
			else
			{
				// In client.exe.config the same key is looked up inside a Default element instead
				// of appSettings.
				AV12XMLReader.ReadType(1, "Default");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
				{
					AV12XMLReader.Read();
					while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! AV12XMLReader.EOF )
					{
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV14ErrorCode = 101;
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					cleanup();
					return  ;
				}
			}
			AV12XMLReader.Close();
			AV9DBMS = "";
			// Example: a value of "Oracle7" is lowercased to "oracle7" and mapped to "oracle".
			if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
			{
				AV9DBMS = "sqlserver";
			}
			else if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
			{
				AV9DBMS = "oracle";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
			{
				AV9DBMS = "mysql";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
			{
				AV9DBMS = "postgresql";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
			{
				AV9DBMS = "informix";
			}
			else
			{
				// Any unrecognised value, including an empty one, falls back to sqlserver with
				// ErrorCode left at 0.
				AV9DBMS = "sqlserver";
				cleanup();
				return  ;
			}
		}
		catch (System.Exception e)
		{
			// Any exception gives code 101 and "[PWIZ013] 101 - <text from pcfe025> [ <exception
			// text> ]".
			AV14ErrorCode = 101;
			GXt_char1 = AV10ErrorDsc;
			new GeneXus.Programs.pcfe025(context).execute(  AV14ErrorCode,  0L, out GXt_char1) ;
			AV10ErrorDsc = GXt_char1;
			AV15AuxErrorDsc = e.ToString();
			AV10ErrorDsc = "["+StringUtil.Trim( AV16Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV14ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV10ErrorDsc)+" [ "+StringUtil.Trim( AV15AuxErrorDsc)+" ]";
		}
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
		AV9DBMS = "" ;
		AV10ErrorDsc = "" ;
		// Both the file and the reader are built with the context's physical path, which is where
		// the two configuration files are looked up.
		AV11File = new GxFile(context.GetPhysicalPath());
		AV12XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
		AV8DataBase = "" ;
		GXt_char1 = "" ;
		AV15AuxErrorDsc = "" ;
		AV16Pgmname = "" ;
		AV16Pgmname = "PWIZ013";
		AV16Pgmname = "PWIZ013";
	}

	private short AV14ErrorCode ;
	private string GXt_char1 ;
	private string AV16Pgmname ;
	private bool AV13isWebConfig ;
	private string AV9DBMS ;
	private string AV10ErrorDsc ;
	private string AV8DataBase ;
	private string AV15AuxErrorDsc ;
	private GeneXus.XML.GXXMLReader AV12XMLReader ;
	private GxFile AV11File ;
	private string aP0_DBMS ;
	private short aP1_ErrorCode ;
	private string aP2_ErrorDsc ;
}
}
