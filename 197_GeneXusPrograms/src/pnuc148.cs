/*
 * Maps an e-mail send-type code to a subject template and a body template, both holding {{...}}
 * placeholders that this code does not fill in. execute stores the code, clears both outputs,
 * resets the error code, runs the lookup and copies the two results out. executeUdp and
 * executeSubmit go through the same lookup. Callers must substitute values such as {{EmisorRUT}}
 * or {{CFENumero}} themselves.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc148 : GXProcedure
	{
		public pnuc148( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc148( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs are cleared before the lookup, so an unrecognised code, including an empty
		/// one, returns two empty strings.
		/// </summary>
		public void execute( string aP0_EmlEnvTipo ,
							 out string aP1_AssuntoEmail ,
							 out string aP2_ConteudoEmail )
		{
			this.AV8EmlEnvTipo = aP0_EmlEnvTipo;
			this.AV9AssuntoEmail = "" ;
			this.AV10ConteudoEmail = "" ;
			initialize();
			executePrivate();
			aP1_AssuntoEmail=this.AV9AssuntoEmail;
			aP2_ConteudoEmail=this.AV10ConteudoEmail;
		}

		/// <summary>
		/// Unlike execute, the body is the return value and only the subject goes out as a
		/// parameter; the body's out slot is a private field.
		/// </summary>
		public string executeUdp( string aP0_EmlEnvTipo ,
								  out string aP1_AssuntoEmail )
		{
			execute(aP0_EmlEnvTipo, out aP1_AssuntoEmail, out aP2_ConteudoEmail);
			return AV10ConteudoEmail ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool worker with a fresh instance that takes its settings
		/// from this context; the outputs are read from this instance, not from the worker.
		/// </summary>
		public void executeSubmit( string aP0_EmlEnvTipo ,
								   out string aP1_AssuntoEmail ,
								   out string aP2_ConteudoEmail )
		{
			pnuc148 objpnuc148;
			objpnuc148 = new pnuc148();
			objpnuc148.AV8EmlEnvTipo = aP0_EmlEnvTipo;
			objpnuc148.AV9AssuntoEmail = "" ;
			objpnuc148.AV10ConteudoEmail = "" ;
			objpnuc148.context.SetSubmitInitialConfig(context);
			objpnuc148.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc148);
			aP1_AssuntoEmail=this.AV9AssuntoEmail;
			aP2_ConteudoEmail=this.AV10ConteudoEmail;
		}

		/// <summary>
		/// Runs on the pool thread: it records any exception in the event log under a fixed label,
		/// then throws it again.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc148)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Checks the codes in order and takes the first exact match. For example, "PDF" gives a
		/// "Representación Impresa" subject and a body citing {{CFETipo}}, {{CFESerie}} and
		/// {{CFENumero}}. Some pairs share a subject but differ in body: XML and REX, PDF and REP,
		/// CXP and RXP. The R-codes' bodies name a "Recibo Electrónico".
		/// </summary>
		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8EmlEnvTipo, "XML") == 0 )
			{
				AV9AssuntoEmail = "CFE Entre Empresas de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
				AV10ConteudoEmail = "En adjunto el CFE Entre Empresas del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV8EmlEnvTipo, "PDF") == 0 )
				{
					AV9AssuntoEmail = "Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
					AV10ConteudoEmail = "En adjunto la Representación Impresa del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV8EmlEnvTipo, "CXP") == 0 )
					{
						AV9AssuntoEmail = "CFE Entre Empresas y Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
						AV10ConteudoEmail = "En adjunto el CFE Entre Empresas y la Representación Impresa del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ACS") == 0 )
						{
							// Only this case uses {{NombreArchivo}} and {{CFEIDEmisor}} instead of
							// the CFE type, series and number.
							AV9AssuntoEmail = "Acuse de Recibo {{NombreArchivo}}" ;
							AV10ConteudoEmail = "En adjunto el acuse de recibo referente al ID emisor {{CFEIDEmisor}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ACP") == 0 )
							{
								AV9AssuntoEmail = "Aceptación de CFE de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
								AV10ConteudoEmail = "En adjunto el XML de aceptación del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
							}
							else
							{
								if ( StringUtil.StrCmp(AV8EmlEnvTipo, "ANL") == 0 )
								{
									AV9AssuntoEmail = "Anulación de CFE de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
									AV10ConteudoEmail = "En adjunto el XML de anulación del CFE de tipo {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
								}
								else
								{
									if ( StringUtil.StrCmp(AV8EmlEnvTipo, "REX") == 0 )
									{
										AV9AssuntoEmail = "CFE Entre Empresas de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
										AV10ConteudoEmail = "En adjunto el CFE Entre Empresas del Recibo Electrónico, {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
									}
									else
									{
										if ( StringUtil.StrCmp(AV8EmlEnvTipo, "REP") == 0 )
										{
											AV9AssuntoEmail = "Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
											AV10ConteudoEmail = "En adjunto la Representación Impresa del Recibo Electrónico, {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
										}
										else
										{
											// No final else branch exists: a code outside the
											// eight listed falls through and keeps the empty
											// values set by the caller path.
											if ( StringUtil.StrCmp(AV8EmlEnvTipo, "RXP") == 0 )
											{
												AV9AssuntoEmail = "CFE Entre Empresas y Representación Impresa de la empresa {{EmisorRazonSocial}} - RUT {{EmisorRUT}}" ;
												AV10ConteudoEmail = "En adjunto el CFE Entre Empresas y la Representación Impresa del Recibo Electrónico, {{CFETipo}}, serie {{CFESerie}} y número {{CFENumero}}.<br><br>{{EmisorRazonSocial}}, RUT {{EmisorRUT}}" ;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Cleanup runs inside the body, so every entry point ends by closing cursors and, for
			// an owning instance, its connections.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor owns its context, so only
			// that one closes the connections.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0 ;
		}

		private string AV10ConteudoEmail ;
		private string AV8EmlEnvTipo ;
		private string AV9AssuntoEmail ;
		private string aP1_AssuntoEmail ;
		private string aP2_ConteudoEmail ;
	}

}
