/*
 * Builds the white-label branding object for the current request's host. For three fixed host
 * names, ExecutePrivate returns the newly constructed object unchanged. If the session already
 * holds a branding object with a non-blank domain, that object is returned as is. Otherwise one
 * row is read through cursor P00KU2, with the host as its parameter, and its texts and colors are
 * copied into the object. Up to three image codes are resolved through pnuc103 into files under
 * the logo folder and turned into relative URLs. Callers go through execute, executeUdp or
 * executeSubmit, and cleanup ends every path.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using Diagnostics = System.Diagnostics;
using System.Security;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus;
using System.Security.Principal;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc189 : GXProcedure {
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections it opened.
		/// </summary>
		public pnuc189( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public pnuc189( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize replaces the object created here with a new one, so the out value is the one
		/// ExecutePrivate fills, or a freshly constructed object when it returns early.
		/// </summary>
		public void execute( out SdtSDTWhiteLabel aP0_SDTWhiteLabel )
		{
			this.AV23SDTWhiteLabel = new SdtSDTWhiteLabel(context) ;
			initialize();
			ExecutePrivate();
			aP0_SDTWhiteLabel=this.AV23SDTWhiteLabel;
		}

		/// <summary>
		/// Same as execute but hands the result back as the return value; the aP0_SDTWhiteLabel
		/// field only serves as the out target.
		/// </summary>
		public SdtSDTWhiteLabel executeUdp( )
		{
			execute(out aP0_SDTWhiteLabel);
			return AV23SDTWhiteLabel ;
		}

		/// <summary>
		/// Assigns the output after SubmitImpl returns, so the caller receives whatever
		/// AV23SDTWhiteLabel holds at that point.
		/// </summary>
		public void executeSubmit( out SdtSDTWhiteLabel aP0_SDTWhiteLabel )
		{
			this.AV23SDTWhiteLabel = new SdtSDTWhiteLabel(context) ;
			SubmitImpl();
			aP0_SDTWhiteLabel=this.AV23SDTWhiteLabel;
		}

		protected override void ExecutePrivate( )
		{
			// The host from the HTTP request is both the early-exit key and the cursor parameter.
			AV20AppDominio = AV12HttpRequest.ServerHost;
			// For these three hosts no branding is loaded and the caller gets the object created
			// in initialize without any fields set here.
			if ( StringUtil.StrCmp(AV20AppDominio, "app1.portal.example") == 0 )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV20AppDominio, "app2.portal.example") == 0 )
			{
				this.cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV20AppDominio, "web1.portal.example") == 0 )
			{
				this.cleanup();
				if (true) return;
			}
			// Loads the branding XML the session holds under WhiteLabel; a non-blank domain in it
			// means it is returned without querying the database.
			AV23SDTWhiteLabel.FromXml(AV18WebSession.Get("WhiteLabel"), null, "", "");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTWhiteLabel.gxTpr_Wlbappdominio)) )
			{
				this.cleanup();
				if (true) return;
			}
			// pnuc028 returns the base folder, and the logo folder appends a fixed relative path
			// with backslash separators, e.g. base C:\site\ gives
			// C:\site\Resources\imagens\Logotipos\.
			AV10Filename = "";
			GXt_char1 = AV15MainFolder;
			new pnuc028(context ).execute( out  GXt_char1) ;
			AV15MainFolder = GXt_char1;
			AV11Folder = AV15MainFolder + "Resources\\imagens\\Logotipos\\";
			// Fixed value passed as the first argument on every pnuc103 call below.
			AV28EmpCodigoPadrao = 9999999999;
			AV13isError = false;
			try
			{
				/* Using cursor P00KU2 */
				pr_default.execute(0, new Object[] {AV20AppDominio});
				// The loop ends when the cursor reports status 101, and the break at its end means
				// only the first fetched row is used; if no row comes back, the object keeps what
				// was loaded from the session.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each fetch writes into index 0 of the P00KU2 arrays registered in
					// initialize; the n-prefixed values are the null indicators for the matching
					// columns.
					A1411WLbStatus = P00KU2_A1411WLbStatus[0];
					A1412WLbAppDominio = P00KU2_A1412WLbAppDominio[0];
					A1690WLbUsaLnkProprio = P00KU2_A1690WLbUsaLnkProprio[0];
					n1690WLbUsaLnkProprio = P00KU2_n1690WLbUsaLnkProprio[0];
					A1689WLbLinkAjuda = P00KU2_A1689WLbLinkAjuda[0];
					n1689WLbLinkAjuda = P00KU2_n1689WLbLinkAjuda[0];
					A1413WLbLogoRepCodigo = P00KU2_A1413WLbLogoRepCodigo[0];
					n1413WLbLogoRepCodigo = P00KU2_n1413WLbLogoRepCodigo[0];
					A1553WLbWebLogoRepCodigo = P00KU2_A1553WLbWebLogoRepCodigo[0];
					n1553WLbWebLogoRepCodigo = P00KU2_n1553WLbWebLogoRepCodigo[0];
					A1414WLbCabRepCodigo = P00KU2_A1414WLbCabRepCodigo[0];
					n1414WLbCabRepCodigo = P00KU2_n1414WLbCabRepCodigo[0];
					A1554WLbWebCabRepCodigo = P00KU2_A1554WLbWebCabRepCodigo[0];
					n1554WLbWebCabRepCodigo = P00KU2_n1554WLbWebCabRepCodigo[0];
					A1622WLbIconRepCodigo = P00KU2_A1622WLbIconRepCodigo[0];
					n1622WLbIconRepCodigo = P00KU2_n1622WLbIconRepCodigo[0];
					A1624WLbWebIconRepCodigo = P00KU2_A1624WLbWebIconRepCodigo[0];
					n1624WLbWebIconRepCodigo = P00KU2_n1624WLbWebIconRepCodigo[0];
					A1415WLbCabCorLinha = P00KU2_A1415WLbCabCorLinha[0];
					n1415WLbCabCorLinha = P00KU2_n1415WLbCabCorLinha[0];
					A1416WLbCabCorTexto = P00KU2_A1416WLbCabCorTexto[0];
					n1416WLbCabCorTexto = P00KU2_n1416WLbCabCorTexto[0];
					A1417WLbMenuCorNormal = P00KU2_A1417WLbMenuCorNormal[0];
					n1417WLbMenuCorNormal = P00KU2_n1417WLbMenuCorNormal[0];
					A1420WLbMenuCorTxtNormal = P00KU2_A1420WLbMenuCorTxtNormal[0];
					n1420WLbMenuCorTxtNormal = P00KU2_n1420WLbMenuCorTxtNormal[0];
					A1418WLbMenuCorSobre = P00KU2_A1418WLbMenuCorSobre[0];
					n1418WLbMenuCorSobre = P00KU2_n1418WLbMenuCorSobre[0];
					A1419WLbMenuCorSelecionado = P00KU2_A1419WLbMenuCorSelecionado[0];
					n1419WLbMenuCorSelecionado = P00KU2_n1419WLbMenuCorSelecionado[0];
					A1421WLbMenuCorTxtSelecionado = P00KU2_A1421WLbMenuCorTxtSelecionado[0];
					n1421WLbMenuCorTxtSelecionado = P00KU2_n1421WLbMenuCorTxtSelecionado[0];
					A1409WLbCodigo = P00KU2_A1409WLbCodigo[0];
					AV23SDTWhiteLabel.gxTpr_Wlbstatus = A1411WLbStatus;
					AV23SDTWhiteLabel.gxTpr_Wlbappdominio = A1412WLbAppDominio;
					AV23SDTWhiteLabel.gxTpr_Wlbusalnkproprio = A1690WLbUsaLnkProprio;
					AV23SDTWhiteLabel.gxTpr_Wlblinkajuda = A1689WLbLinkAjuda;
					// Each image uses its own code when that is neither null nor zero, otherwise
					// the Web variant, otherwise 0; e.g. logo null and Web logo 57 gives 57, while
					// both 0 gives 0 and no file is looked up.
					if ( ! (P00KU2_n1413WLbLogoRepCodigo[0]||(0==A1413WLbLogoRepCodigo)) )
					{
						AV31AuxLogoRepCodigo = A1413WLbLogoRepCodigo;
					}
					else
					{
						if ( ! (P00KU2_n1553WLbWebLogoRepCodigo[0]||(0==A1553WLbWebLogoRepCodigo)) )
						{
							AV31AuxLogoRepCodigo = A1553WLbWebLogoRepCodigo;
						}
						else
						{
							AV31AuxLogoRepCodigo = 0;
						}
					}
					if ( ! (P00KU2_n1414WLbCabRepCodigo[0]||(0==A1414WLbCabRepCodigo)) )
					{
						AV32AuxCabRepCodigo = A1414WLbCabRepCodigo;
					}
					else
					{
						if ( ! (P00KU2_n1554WLbWebCabRepCodigo[0]||(0==A1554WLbWebCabRepCodigo)) )
						{
							AV32AuxCabRepCodigo = A1554WLbWebCabRepCodigo;
						}
						else
						{
							AV32AuxCabRepCodigo = 0;
						}
					}
					if ( ! (P00KU2_n1622WLbIconRepCodigo[0]||(0==A1622WLbIconRepCodigo)) )
					{
						AV34AuxIconRepCodigo = A1622WLbIconRepCodigo;
					}
					else
					{
						if ( ! (P00KU2_n1624WLbWebIconRepCodigo[0]||(0==A1624WLbWebIconRepCodigo)) )
						{
							AV34AuxIconRepCodigo = A1624WLbWebIconRepCodigo;
						}
						else
						{
							AV34AuxIconRepCodigo = 0;
						}
					}
					// pnuc103 writes the resolved file path to AV10Filename and sets AV13isError;
					// both are reused by the next two calls, so each result is consumed right
					// away. A failed lookup just leaves that URL field unset.
					if ( ! (0==AV31AuxLogoRepCodigo) )
					{
						new pnuc103(context ).execute( AV28EmpCodigoPadrao, AV31AuxLogoRepCodigo, AV11Folder, out  AV10Filename, out  AV13isError) ;
						if ( ! AV13isError )
						{
							// Turns the absolute path into a relative URL: with base C:\site\ and
							// file C:\site\Resources\imagens\Logotipos\a.png the result is
							// Resources/imagens/Logotipos/a.png.
							AV27ImgURL = StringUtil.StringReplace( AV10Filename, AV15MainFolder, "");
							AV27ImgURL = StringUtil.StringReplace( AV27ImgURL, "\\", "/");
							AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimglogourl = AV27ImgURL;
						}
					}
					if ( ! (0==AV32AuxCabRepCodigo) )
					{
						new pnuc103(context ).execute( AV28EmpCodigoPadrao, AV32AuxCabRepCodigo, AV11Folder, out  AV10Filename, out  AV13isError) ;
						if ( ! AV13isError )
						{
							AV27ImgURL = StringUtil.StringReplace( AV10Filename, AV15MainFolder, "");
							AV27ImgURL = StringUtil.StringReplace( AV27ImgURL, "\\", "/");
							AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl = AV27ImgURL;
						}
					}
					if ( ! (0==AV34AuxIconRepCodigo) )
					{
						new pnuc103(context ).execute( AV28EmpCodigoPadrao, AV34AuxIconRepCodigo, AV11Folder, out  AV10Filename, out  AV13isError) ;
						if ( ! AV13isError )
						{
							AV27ImgURL = StringUtil.StringReplace( AV10Filename, AV15MainFolder, "");
							AV27ImgURL = StringUtil.StringReplace( AV27ImgURL, "\\", "/");
							AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl = AV27ImgURL;
						}
					}
					// Header and menu colors are copied as fetched, without consulting their null
					// indicators.
					AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha = A1415WLbCabCorLinha;
					AV23SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcortexto = A1416WLbCabCorTexto;
					AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucornormal = A1417WLbMenuCorNormal;
					AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtnormal = A1420WLbMenuCorTxtNormal;
					AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorsobre = A1418WLbMenuCorSobre;
					AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucorselecionado = A1419WLbMenuCorSelecionado;
					AV23SDTWhiteLabel.gxTpr_Menu.gxTpr_Wlbmenucortxtselecionado = A1421WLbMenuCorTxtSelecionado;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Reached after the first row or an empty result; cleanup also calls CloseCursors.
				pr_default.close(0);
			}
			catch ( Exception e )
			{
				// On any exception in the query or image lookups, the text is kept only in
				// AV33auxErrorDsc and the caller gets the object as filled so far.
				AV33auxErrorDsc = e.ToString();
				this.cleanup();
				if (true) return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Runs at the end of every ExecutePrivate path; connections are closed only when this
		/// instance owns its context.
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
		/// Creates the request, session and data-store provider that ExecutePrivate reads from; it
		/// must run first, since AV12HttpRequest, AV18WebSession and pr_default are unset until
		/// then.
		/// </summary>
		public override void initialize( )
		{
			AV23SDTWhiteLabel = new SdtSDTWhiteLabel(context);
			AV20AppDominio = "";
			AV12HttpRequest = new GxHttpRequest( context);
			AV18WebSession = context.GetSession();
			AV10Filename = "";
			AV15MainFolder = "";
			GXt_char1 = "";
			AV11Folder = "";
			// One-element buffers the provider fills on each fetch; their positions in the array
			// passed below set which column lands in which buffer, and the loop reads them back at
			// index 0.
			P00KU2_A1411WLbStatus = new String[] {""} ;
			P00KU2_A1412WLbAppDominio = new String[] {""} ;
			P00KU2_A1690WLbUsaLnkProprio = new String[] {""} ;
			P00KU2_n1690WLbUsaLnkProprio = new bool[] {false} ;
			P00KU2_A1689WLbLinkAjuda = new String[] {""} ;
			P00KU2_n1689WLbLinkAjuda = new bool[] {false} ;
			P00KU2_A1413WLbLogoRepCodigo = new long[1] ;
			P00KU2_n1413WLbLogoRepCodigo = new bool[] {false} ;
			P00KU2_A1553WLbWebLogoRepCodigo = new long[1] ;
			P00KU2_n1553WLbWebLogoRepCodigo = new bool[] {false} ;
			P00KU2_A1414WLbCabRepCodigo = new long[1] ;
			P00KU2_n1414WLbCabRepCodigo = new bool[] {false} ;
			P00KU2_A1554WLbWebCabRepCodigo = new long[1] ;
			P00KU2_n1554WLbWebCabRepCodigo = new bool[] {false} ;
			P00KU2_A1622WLbIconRepCodigo = new long[1] ;
			P00KU2_n1622WLbIconRepCodigo = new bool[] {false} ;
			P00KU2_A1624WLbWebIconRepCodigo = new long[1] ;
			P00KU2_n1624WLbWebIconRepCodigo = new bool[] {false} ;
			P00KU2_A1415WLbCabCorLinha = new String[] {""} ;
			P00KU2_n1415WLbCabCorLinha = new bool[] {false} ;
			P00KU2_A1416WLbCabCorTexto = new String[] {""} ;
			P00KU2_n1416WLbCabCorTexto = new bool[] {false} ;
			P00KU2_A1417WLbMenuCorNormal = new String[] {""} ;
			P00KU2_n1417WLbMenuCorNormal = new bool[] {false} ;
			P00KU2_A1420WLbMenuCorTxtNormal = new String[] {""} ;
			P00KU2_n1420WLbMenuCorTxtNormal = new bool[] {false} ;
			P00KU2_A1418WLbMenuCorSobre = new String[] {""} ;
			P00KU2_n1418WLbMenuCorSobre = new bool[] {false} ;
			P00KU2_A1419WLbMenuCorSelecionado = new String[] {""} ;
			P00KU2_n1419WLbMenuCorSelecionado = new bool[] {false} ;
			P00KU2_A1421WLbMenuCorTxtSelecionado = new String[] {""} ;
			P00KU2_n1421WLbMenuCorTxtSelecionado = new bool[] {false} ;
			P00KU2_A1409WLbCodigo = new long[1] ;
			A1411WLbStatus = "";
			A1412WLbAppDominio = "";
			A1690WLbUsaLnkProprio = "";
			A1689WLbLinkAjuda = "";
			A1415WLbCabCorLinha = "";
			A1416WLbCabCorTexto = "";
			A1417WLbMenuCorNormal = "";
			A1420WLbMenuCorTxtNormal = "";
			A1418WLbMenuCorSobre = "";
			A1419WLbMenuCorSelecionado = "";
			A1421WLbMenuCorTxtSelecionado = "";
			AV27ImgURL = "";
			AV33auxErrorDsc = "";
			// Binds cursor 0 to pnuc189__default and to the buffers above in that positional
			// order.
			pr_default = new DataStoreProvider(context, new pnuc189__default(),
				new Object[][] {
					new Object[] {
					P00KU2_A1411WLbStatus, P00KU2_A1412WLbAppDominio, P00KU2_A1690WLbUsaLnkProprio, P00KU2_n1690WLbUsaLnkProprio, P00KU2_A1689WLbLinkAjuda, P00KU2_n1689WLbLinkAjuda, P00KU2_A1413WLbLogoRepCodigo, P00KU2_n1413WLbLogoRepCodigo, P00KU2_A1553WLbWebLogoRepCodigo, P00KU2_n1553WLbWebLogoRepCodigo,
					P00KU2_A1414WLbCabRepCodigo, P00KU2_n1414WLbCabRepCodigo, P00KU2_A1554WLbWebCabRepCodigo, P00KU2_n1554WLbWebCabRepCodigo, P00KU2_A1622WLbIconRepCodigo, P00KU2_n1622WLbIconRepCodigo, P00KU2_A1624WLbWebIconRepCodigo, P00KU2_n1624WLbWebIconRepCodigo, P00KU2_A1415WLbCabCorLinha, P00KU2_n1415WLbCabCorLinha,
					P00KU2_A1416WLbCabCorTexto, P00KU2_n1416WLbCabCorTexto, P00KU2_A1417WLbMenuCorNormal, P00KU2_n1417WLbMenuCorNormal, P00KU2_A1420WLbMenuCorTxtNormal, P00KU2_n1420WLbMenuCorTxtNormal, P00KU2_A1418WLbMenuCorSobre, P00KU2_n1418WLbMenuCorSobre, P00KU2_A1419WLbMenuCorSelecionado, P00KU2_n1419WLbMenuCorSelecionado,
					P00KU2_A1421WLbMenuCorTxtSelecionado, P00KU2_n1421WLbMenuCorTxtSelecionado, P00KU2_A1409WLbCodigo
					}
				}
			);
		}

		private long AV28EmpCodigoPadrao ;
		private long A1413WLbLogoRepCodigo ;
		private long A1553WLbWebLogoRepCodigo ;
		private long A1414WLbCabRepCodigo ;
		private long A1554WLbWebCabRepCodigo ;
		private long A1622WLbIconRepCodigo ;
		private long A1624WLbWebIconRepCodigo ;
		private long A1409WLbCodigo ;
		/// <summary>
		/// Image codes chosen for the row after falling back from the primary to the Web code; 0
		/// means no image is resolved.
		/// </summary>
		private long AV31AuxLogoRepCodigo ;
		private long AV32AuxCabRepCodigo ;
		private long AV34AuxIconRepCodigo ;
		private string GXt_char1 ;
		private bool AV13isError ;
		private bool n1690WLbUsaLnkProprio ;
		private bool n1689WLbLinkAjuda ;
		private bool n1413WLbLogoRepCodigo ;
		private bool n1553WLbWebLogoRepCodigo ;
		private bool n1414WLbCabRepCodigo ;
		private bool n1554WLbWebCabRepCodigo ;
		private bool n1622WLbIconRepCodigo ;
		private bool n1624WLbWebIconRepCodigo ;
		private bool n1415WLbCabCorLinha ;
		private bool n1416WLbCabCorTexto ;
		private bool n1417WLbMenuCorNormal ;
		private bool n1420WLbMenuCorTxtNormal ;
		private bool n1418WLbMenuCorSobre ;
		private bool n1419WLbMenuCorSelecionado ;
		private bool n1421WLbMenuCorTxtSelecionado ;
		private string AV20AppDominio ;
		private string AV10Filename ;
		private string AV15MainFolder ;
		private string AV11Folder ;
		private string A1411WLbStatus ;
		private string A1412WLbAppDominio ;
		private string A1690WLbUsaLnkProprio ;
		private string A1689WLbLinkAjuda ;
		private string A1415WLbCabCorLinha ;
		private string A1416WLbCabCorTexto ;
		private string A1417WLbMenuCorNormal ;
		private string A1420WLbMenuCorTxtNormal ;
		private string A1418WLbMenuCorSobre ;
		private string A1419WLbMenuCorSelecionado ;
		private string A1421WLbMenuCorTxtSelecionado ;
		private string AV27ImgURL ;
		private string AV33auxErrorDsc ;
		private GeneXus.Http.IGxSession AV18WebSession ;
		private GxHttpRequest AV12HttpRequest ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTWhiteLabel AV23SDTWhiteLabel ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers bound to cursor P00KU2 in initialize.
		/// </summary>
		private String[] P00KU2_A1411WLbStatus ;
		private String[] P00KU2_A1412WLbAppDominio ;
		private String[] P00KU2_A1690WLbUsaLnkProprio ;
		private bool[] P00KU2_n1690WLbUsaLnkProprio ;
		private String[] P00KU2_A1689WLbLinkAjuda ;
		private bool[] P00KU2_n1689WLbLinkAjuda ;
		private long[] P00KU2_A1413WLbLogoRepCodigo ;
		private bool[] P00KU2_n1413WLbLogoRepCodigo ;
		private long[] P00KU2_A1553WLbWebLogoRepCodigo ;
		private bool[] P00KU2_n1553WLbWebLogoRepCodigo ;
		private long[] P00KU2_A1414WLbCabRepCodigo ;
		private bool[] P00KU2_n1414WLbCabRepCodigo ;
		private long[] P00KU2_A1554WLbWebCabRepCodigo ;
		private bool[] P00KU2_n1554WLbWebCabRepCodigo ;
		private long[] P00KU2_A1622WLbIconRepCodigo ;
		private bool[] P00KU2_n1622WLbIconRepCodigo ;
		private long[] P00KU2_A1624WLbWebIconRepCodigo ;
		private bool[] P00KU2_n1624WLbWebIconRepCodigo ;
		private String[] P00KU2_A1415WLbCabCorLinha ;
		private bool[] P00KU2_n1415WLbCabCorLinha ;
		private String[] P00KU2_A1416WLbCabCorTexto ;
		private bool[] P00KU2_n1416WLbCabCorTexto ;
		private String[] P00KU2_A1417WLbMenuCorNormal ;
		private bool[] P00KU2_n1417WLbMenuCorNormal ;
		private String[] P00KU2_A1420WLbMenuCorTxtNormal ;
		private bool[] P00KU2_n1420WLbMenuCorTxtNormal ;
		private String[] P00KU2_A1418WLbMenuCorSobre ;
		private bool[] P00KU2_n1418WLbMenuCorSobre ;
		private String[] P00KU2_A1419WLbMenuCorSelecionado ;
		private bool[] P00KU2_n1419WLbMenuCorSelecionado ;
		private String[] P00KU2_A1421WLbMenuCorTxtSelecionado ;
		private bool[] P00KU2_n1421WLbMenuCorTxtSelecionado ;
		private long[] P00KU2_A1409WLbCodigo ;
		/// <summary>
		/// Out target used only by executeUdp.
		/// </summary>
		private SdtSDTWhiteLabel aP0_SDTWhiteLabel ;
	}

}
