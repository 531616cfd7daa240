/*
 * Finds the connector update package and installer files under the application's folder. It
 * reports the package's MD5 hash and the connector DLL's file version. The base path comes from
 * pnuc028 and is adjusted by the rule below, and the package name has a default when none is
 * given. Hashing is done by pnuc046; its failures are caught, so the version lookup still runs.
 * The version is read from Runtime.dll, or from Common.dll in the same installer folder when
 * Runtime.dll does not exist.
 */
using System;
using System.Threading;
using GeneXus.Utils;

namespace GeneXus.Programs
{

    public class pnuc133 : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Temporary out target for pnuc028, copied back into the base path after the call.
        /// </summary>
        string GXt_char1;
        string AV17NomeDoZIP;
        string AV9ParVerConector;

        string AV11CaminhoDorraVia;

        string AV18AuxNomeDoZIP;

        string AV10CaminhoArquivoUpd;

        string AV8ParVerHASH;
        string AV16Excepcion;
        string AV12CaminhoDllVersao;
        string aP1_ParVerHASH;
        string aP2_ParVerConector;
        /// <summary>
        /// File helper rooted at the physical path. It is created in initialize and pointed at each
        /// candidate DLL through Source before every existence check.
        /// </summary>
        GxFile AV15File;

        public pnuc133()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        public pnuc133(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        public void execute(string aP0_NomeDoZIP, out string aP1_ParVerHASH, out string aP2_ParVerConector)
        {
            this.AV17NomeDoZIP = aP0_NomeDoZIP;
            this.AV8ParVerHASH = "";
            this.AV9ParVerConector = "";
            initialize();
            executePrivate();
            aP1_ParVerHASH = this.AV8ParVerHASH;
            aP2_ParVerConector = this.AV9ParVerConector;
        }

        /// <summary>
        /// Returns the connector version and passes the hash back through the out parameter.
        /// </summary>
        public string executeUdp(string aP0_NomeDoZIP, out string aP1_ParVerHASH)
        {
            execute(aP0_NomeDoZIP, out aP1_ParVerHASH, out aP2_ParVerConector);
            return AV9ParVerConector;
        }

        /// <summary>
        /// Runs a new instance on a worker thread. Both out values are read from this instance
        /// without waiting for the worker.
        /// </summary>
        public void executeSubmit(string aP0_NomeDoZIP, out string aP1_ParVerHASH, out string aP2_ParVerConector)
        {
            pnuc133 objpnuc133;
            objpnuc133 = new pnuc133();
            objpnuc133.AV17NomeDoZIP = aP0_NomeDoZIP;
            objpnuc133.AV8ParVerHASH = "";
            objpnuc133.AV9ParVerConector = "";
            objpnuc133.context.SetSubmitInitialConfig(context);
            objpnuc133.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc133);
            aP1_ParVerHASH = this.AV8ParVerHASH;
            aP2_ParVerConector = this.AV9ParVerConector;
        }

        void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pnuc133)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
                throw;
            }
        }

        void executePrivate()
        {
            // pnuc028 supplies the base folder. For example, "C:\app\bin\" contains "bin" but not
            // "win", so it becomes "C:\app\bin\..\web\".
            GXt_char1 = AV11CaminhoDorraVia;
            new pnuc028(context).execute(out GXt_char1);
            AV11CaminhoDorraVia = GXt_char1;
            // A base path containing "win" gets the DorraVia web folder, and one containing "bin"
            // gets only the web folder. The "win" test is checked first, so a path containing both
            // takes the DorraVia branch. Any other path is used unchanged.
            if (!(0 == StringUtil.StringSearch(AV11CaminhoDorraVia, "win", 1)))
            {
                AV11CaminhoDorraVia += @"..\web\DorraVia\";
            }
            else if (!(0 == StringUtil.StringSearch(AV11CaminhoDorraVia, "bin", 1)))
            {
                AV11CaminhoDorraVia += @"..\web\";
            }

            // A blank or whitespace-only name selects the default package; a given name is trimmed
            // on both sides.
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV17NomeDoZIP)))
            {
                AV18AuxNomeDoZIP = "DorraViaConectorUY_completo.zip";
            }
            else
            {
                AV18AuxNomeDoZIP = StringUtil.Trim(AV17NomeDoZIP);
            }

            AV10CaminhoArquivoUpd = AV11CaminhoDorraVia + AV18AuxNomeDoZIP;
            // An exception from hashing is not rethrown. Its message is kept in AV16Excepcion and
            // execution goes on to the version lookup, with the hash left as the call left it.
            try
            {
                new pnuc046(context).gxep_md5file(AV10CaminhoArquivoUpd, out AV8ParVerHASH);
            }
            catch (Exception excepcionVar)
            {
                AV16Excepcion = excepcionVar.Message;
            }

            // Runtime.dll is tried first. Only when it does not exist does the source switch to
            // Common.dll, and the second Exists call below decides the outcome for whichever path
            // is current.
            AV12CaminhoDllVersao =
                AV11CaminhoDorraVia
                + @"Resources\inno\instalador_pde\DorraViaPDE\Runtime.dll";
            AV15File.Source = AV12CaminhoDllVersao;
            if (!AV15File.Exists())
            {
                AV12CaminhoDllVersao =
                    AV11CaminhoDorraVia
                    + @"Resources\inno\instalador_pde\DorraViaPDE\Common.dll";
                AV15File.Source = AV12CaminhoDllVersao;
            }
            if (AV15File.Exists())
            {
                System.Diagnostics.FileVersionInfo versionInfo;
                versionInfo = System
                    .Diagnostics
                    .FileVersionInfo
                    .GetVersionInfo(AV12CaminhoDllVersao);
                // FileVersion is preferred; ProductVersion is used only when FileVersion is null.
                AV9ParVerConector = versionInfo.FileVersion ?? versionInfo.ProductVersion;
            }
            else
            {
                // When neither DLL exists, the connector version is returned as an empty string.
                AV9ParVerConector = "";
            }

            cleanup();
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors() { }

        public override void initialize()
        {
            AV11CaminhoDorraVia = "";
            GXt_char1 = "";
            AV18AuxNomeDoZIP = "";
            AV10CaminhoArquivoUpd = "";
            AV16Excepcion = "";
            AV12CaminhoDllVersao = "";
            // Must run before executePrivate, which sets Source on this object.
            AV15File = new GxFile(context.GetPhysicalPath());
            context.Gx_err = 0;
        }
    }
}
