/*
 * Turns a property set into the inside of a JSON object, with no outer braces: each non-blank key
 * becomes a "key":value pair, and the pairs are joined by commas. Values that start with "[" are
 * written as they are, as arrays. Values that start with "{" are parsed into a property set and
 * serialized by a recursive call that wraps the result in braces. Anything else goes through
 * pushjsonencode and is quoted. The trailing comma is removed only when at least one pair was
 * written.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Core.genexus.common.notifications
{
public class serializejson : GXProcedure
{
	public serializejson( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusCoreDS", true);
	}

	public serializejson( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( GXProperties aP0_JsonObj ,
                        out String aP1_JsonText )
	{
		this.AV8JsonObj = aP0_JsonObj;
		this.AV9JsonText = "" ;
		initialize();
		ExecutePrivate();
		aP1_JsonText=this.AV9JsonText;
	}

	public String executeUdp( GXProperties aP0_JsonObj )
	{
		execute(aP0_JsonObj, out aP1_JsonText);
		return AV9JsonText ;
	}

	public void executeSubmit( GXProperties aP0_JsonObj ,
                              out String aP1_JsonText )
	{
		this.AV8JsonObj = aP0_JsonObj;
		this.AV9JsonText = "" ;
		SubmitImpl();
		aP1_JsonText=this.AV9JsonText;
	}

	protected override void ExecutePrivate( )
	{
		AV10PtyFound = false;
		// GetFirst and GetNext walk the set while Eof is false. Properties with blank keys are
		// skipped and do not set AV10PtyFound.
		AV11Property = AV8JsonObj.GetFirst();
		while ( ! AV8JsonObj.Eof() )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Property.Key)) )
			{
				AV10PtyFound = true;
				// The position test runs on the untrimmed value, so a value with a leading space
				// is not treated as an array or object.
				if ( StringUtil.StringSearch( AV11Property.Value, "[", 1) == 1 )
				{
					AV13JsonValue = StringUtil.Trim( AV11Property.Value);
					// For the uia key only, embedded objects stored as quoted strings are
					// unwrapped: :"{ becomes :{, }" becomes }, and every backslash is removed,
					// e.g. [{"a":"{\"b\":1}"}] becomes [{"a":{"b":1}}].
					if ( StringUtil.StrCmp(AV11Property.Key, "uia") == 0 )
					{
						AV13JsonValue = StringUtil.StringReplace( AV13JsonValue, ":\"{", ":{");
						AV13JsonValue = StringUtil.StringReplace( AV13JsonValue, "}\"", "}");
						AV13JsonValue = StringUtil.StringReplace( AV13JsonValue, StringUtil.Chr( 92), "");
					}
					AV9JsonText = AV9JsonText + StringUtil.Format( "\"%1\":%2,", StringUtil.Trim( AV11Property.Key), AV13JsonValue, "", "", "", "", "", "", "");
				}
				else if ( StringUtil.StringSearch( AV11Property.Value, "{", 1) == 1 )
				{
					AV12JsonObj2.FromJSonString(AV11Property.Value, null);
					GXt_char1 = AV13JsonValue;
					// For a nested object, a new instance on the same context serializes it, and
					// the braces are added on the next line.
					new GeneXus.Core.genexus.common.notifications.serializejson(context ).execute( AV12JsonObj2, out  GXt_char1) ;
					AV13JsonValue = GXt_char1;
					AV9JsonText = AV9JsonText + StringUtil.Format( "\"%1\":{%2},", StringUtil.Trim( AV11Property.Key), AV13JsonValue, "", "", "", "", "", "", "");
				}
				else
				{
					GXt_char1 = AV9JsonText;
					new GeneXus.Core.genexus.common.notifications.pushjsonencode(context ).execute( StringUtil.Trim( AV11Property.Key), out GXt_char1) ;
					GXt_char2 = AV9JsonText;
					new GeneXus.Core.genexus.common.notifications.pushjsonencode(context ).execute( StringUtil.Trim( AV11Property.Value), out GXt_char2) ;
					AV9JsonText = AV9JsonText + StringUtil.Format( "\"%1\":\"%2\",", GXt_char1, GXt_char2, "", "", "", "", "", "", "");
				}
			}
			AV11Property = AV8JsonObj.GetNext();
		}
		if ( AV10PtyFound )
		{
			// Substring is 1-based and drops the last character: with a=1 and b=[2] the text
			// "a":"1","b":[2], ends as "a":"1","b":[2]. A set with no usable keys returns an empty
			// string.
			AV9JsonText = StringUtil.Substring( AV9JsonText, 1, StringUtil.Len( AV9JsonText) - 1);
		}
		this.cleanup();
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
		AV9JsonText = "";
		AV11Property = new GxKeyValuePair();
		AV13JsonValue = "";
		AV12JsonObj2 = new GXProperties();
		GXt_char1 = "";
		GXt_char2 = "";
	}

	string GXt_char2 ;
	string GXt_char1 ;
	private string AV9JsonText ;
	private string AV13JsonValue ;
	private bool AV10PtyFound ;
	private GXProperties AV8JsonObj ;
	private GXProperties AV12JsonObj2 ;
	private GxKeyValuePair AV11Property ;
	private string aP1_JsonText ;
}

}
