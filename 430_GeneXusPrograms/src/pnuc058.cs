/*
 * Checks digital signatures on an XML string, returns a bool and may hand back a shortened XML.
 * With IsEE false, the whole string goes to SdtValidaAssinatura.validarxml1. With IsEE true, it
 * reads an X509Certificate value, first by ReadType and then by scanning nodes if that comes back
 * empty. It then finds each CFE element with a regex and checks it against that certificate
 * through validarxmlx509. One valid element is enough to make the result true. For each element
 * that fails, the enclosing CFE_Adenda element is cut out of the XML, which returns through the
 * ref parameter.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc058 : GXProcedure
   {
      public pnuc058( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc058( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// XML is passed by ref because the EE branch can remove failing blocks from it.
      /// </summary>
      public void execute( ref string aP0_XML ,
                           bool aP1_IsEE ,
                           out bool aP2_retorno )
      {
         this.AV8XML = aP0_XML;
         this.AV11IsEE = aP1_IsEE;
         this.AV9retorno = false ;
         initialize();
         ExecutePrivate();
         aP0_XML=this.AV8XML;
         aP2_retorno=this.AV9retorno;
      }

      public bool executeUdp( ref string aP0_XML ,
                              bool aP1_IsEE )
      {
         execute(ref aP0_XML, aP1_IsEE, out aP2_retorno);
         return AV9retorno ;
      }

      public void executeSubmit( ref string aP0_XML ,
                                 bool aP1_IsEE ,
                                 out bool aP2_retorno )
      {
         this.AV8XML = aP0_XML;
         this.AV11IsEE = aP1_IsEE;
         this.AV9retorno = false ;
         SubmitImpl();
         aP0_XML=this.AV8XML;
         aP2_retorno=this.AV9retorno;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV11IsEE )
         {
            AV9retorno = false;
            AV17XMLReader.OpenFromString(AV8XML);
            // The first attempt asks the reader directly for an X509Certificate node and keeps its
            // value.
            AV17XMLReader.ReadType(1, "X509Certificate");
            AV24X509Certificate = AV17XMLReader.Value;
            AV17XMLReader.Close();
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24X509Certificate)) )
            {
               // Fallback scan: walks every node and takes the value of the first one named
               // X509Certificate whose NodeType is not 2.
               AV17XMLReader.OpenFromString(AV8XML);
               AV17XMLReader.Read();
               while ( ! AV17XMLReader.EOF )
               {
                  if ( ( StringUtil.StrCmp(AV17XMLReader.LocalName, "X509Certificate") == 0 ) && ( AV17XMLReader.NodeType != 2 ) )
                  {
                     AV24X509Certificate = AV17XMLReader.Value;
                     if (true) break;
                  }
                  AV17XMLReader.Read();
               }
               AV17XMLReader.Close();
            }
            // Case-insensitive and single-line: matches an opening tag named exactly CFE, with an
            // optional namespace prefix and attributes, and its content up to the nearest closing
            // tag whose name starts with CFE.
            AV30PatternRegEx = "(?is)<(?<!/)([^/><]*?:)?CFE(\\s[^><]*?)?>(.*?)</([^/]*?:)?CFE[^><]*?>";
            AV31RegExMatchCollection = GxRegex.Matches(AV8XML, AV30PatternRegEx);
            AV36GXV1 = 1;
            // The match collection is indexed from 1, so the loop runs from 1 to Count inclusive.
            while ( AV36GXV1 <= AV31RegExMatchCollection.Count )
            {
               AV26RegExMatch = ((GxRegexMatch)AV31RegExMatchCollection.Item(AV36GXV1));
               AV19XMLValidar = AV26RegExMatch.Value;
               AV35isFirmaValida = AV25ValidaAssinatura.validarxmlx509(AV19XMLValidar, AV24X509Certificate);
               // An empty match or a failed signature check both fall into the cutting branch;
               // true is never reset to false inside the loop.
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV19XMLValidar)) && AV35isFirmaValida )
               {
                  AV9retorno = true;
               }
               else
               {
                  // Locates the failing block, then searches backwards for "CFE_Adenda" and for
                  // the "<" before it; subtracting 1 makes AV27PosIni the length of the prefix to
                  // keep, so a "<" at position 10 keeps characters 1 to 9.
                  AV27PosIni = StringUtil.StringSearch( AV8XML, AV19XMLValidar, 1);
                  AV27PosIni = StringUtil.StringSearchRev( AV8XML, "CFE_Adenda", AV27PosIni);
                  AV27PosIni = StringUtil.StringSearchRev( AV8XML, "<", AV27PosIni);
                  AV27PosIni = (int)(AV27PosIni-1);
                  // The search starts past the length of "<CFE_Adenda>" (12) and adds the length
                  // of "CFE_Adenda>" (11), so AV28PosEnd points just past the closing tag.
                  AV28PosEnd = StringUtil.StringSearch( AV8XML, "CFE_Adenda>", AV27PosIni+StringUtil.Len( "<CFE_Adenda>"));
                  AV28PosEnd = (int)(AV28PosEnd+StringUtil.Len( "CFE_Adenda>"));
                  // Nothing is cut when no opening tag precedes the block.
                  if ( ( AV27PosIni > 0 ) && ( AV28PosEnd <= StringUtil.Len( AV8XML) + 1 ) )
                  {
                     // Joins the kept prefix with the rest from AV28PosEnd onward; later matches
                     // were found in the original string but are searched for in this shortened
                     // one.
                     AV8XML = StringUtil.Substring( AV8XML, 1, AV27PosIni) + StringUtil.Substring( AV8XML, AV28PosEnd, StringUtil.Len( AV8XML));
                  }
               }
               AV23i = (long)(AV23i+1);
               AV36GXV1 = (int)(AV36GXV1+1);
            }
         }
         else
         {
            // The non-EE path validates the whole string in one call; an empty or blank XML gives
            // false without calling the validator.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8XML)) && AV25ValidaAssinatura.validarxml1(AV8XML) )
            {
               AV9retorno = true;
            }
            else
            {
               AV9retorno = false;
            }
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

      /// <summary>
      /// The XML reader is rooted at the context's physical path, and a new SdtValidaAssinatura is
      /// created for each run.
      /// </summary>
      public override void initialize( )
      {
         AV17XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV24X509Certificate = "" ;
         AV30PatternRegEx = "" ;
         AV31RegExMatchCollection = new GxUnknownObjectCollection();
         AV26RegExMatch = new GxRegexMatch();
         AV19XMLValidar = "" ;
         AV25ValidaAssinatura = new SdtValidaAssinatura(context);
      }

      private int AV36GXV1 ;
      private int AV27PosIni ;
      private int AV28PosEnd ;
      private long AV23i ;
      private bool AV11IsEE ;
      private bool AV9retorno ;
      private bool AV35isFirmaValida ;
      private string AV8XML ;
      private string AV24X509Certificate ;
      private string AV30PatternRegEx ;
      private string AV19XMLValidar ;
      private GeneXus.XML.GXXMLReader AV17XMLReader ;
      private GxRegexMatch AV26RegExMatch ;
      private GxUnknownObjectCollection AV31RegExMatchCollection ;
      private string aP0_XML ;
      private SdtValidaAssinatura AV25ValidaAssinatura ;
      private bool aP2_retorno ;
   }

}
