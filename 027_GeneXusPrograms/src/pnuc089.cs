/*
 * Finds which database engine the application is configured for and returns it as a normalized
 * name, or returns an error description. It checks for web.config first and falls back to
 * client.exe.config. It then scans the XML for the entry whose key is Connection-Default-DBMS,
 * inside appSettings for web.config and inside Default for client.exe.config. The value is
 * lowercased and mapped to sqlserver, oracle, mysql, postgresql or informix, with sqlserver for
 * any unknown value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
    public class pnuc089 : GXProcedure
    {
        /// <summary>
        /// A standalone run owns a fresh context and closes its connections in cleanup.
        /// </summary>
        public pnuc089()
        {
            context = new GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }
        /// <summary>
        /// Reuses the caller's context, and IsMain false leaves its connections open.
        /// </summary>
        public pnuc089(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }
        public void execute(out string aP0_DBMS,
                            out string aP1_ErrorDsc)
        {
            // Outputs start empty, so a run that stops on an error returns an empty engine name
            // along with the description.
            this.AV9DBMS = "";
            this.AV10ErrorDsc = "";
            initialize();
            ExecutePrivate();
            aP0_DBMS = this.AV9DBMS;
            aP1_ErrorDsc = this.AV10ErrorDsc;
        }
        public string executeUdp(out string aP0_DBMS)
        {
            // The description is returned as the return value, and the out argument goes into a
            // field.
            execute(out aP0_DBMS, out aP1_ErrorDsc);
            return AV10ErrorDsc;
        }

        public void executeSubmit(out string aP0_DBMS,
                                  out string aP1_ErrorDsc)
        {
            this.AV9DBMS = "";
            this.AV10ErrorDsc = "";
            // The run goes through the base class's SubmitImpl instead of calling initialize and
            // ExecutePrivate directly.
            SubmitImpl();
            aP0_DBMS = this.AV9DBMS;
            aP1_ErrorDsc = this.AV10ErrorDsc;
        }
        protected override void ExecutePrivate()
        {
            AV10ErrorDsc = "";
            AV13isWebConfig = false;
            // web.config wins when both files exist, and the flag set here decides which section
            // is searched below.
            AV11File.Source = "web.config";

            if (AV11File.Exists())
            {
                AV13isWebConfig = true;
            }
            else
            {
                AV11File.Source = "client.exe.config";
            }
            // The source is client.exe.config by this point whenever web.config is missing, so
            // this error means neither file exists.
            if (!(AV11File.Exists()))
            {
                AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
                cleanup();
                return;
            }

            AV12XMLReader.Open(AV11File.GetAbsoluteName());
            if (AV13isWebConfig)
            {
                // Moves the reader forward toward the appSettings node; the name check below
                // confirms it got there.
                AV12XMLReader.ReadType(1, "appSettings");


                if (StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0)
                {
                    AV12XMLReader.Read();
                    // Steps node by node until the key attribute matches. The loop leaves early at
                    // end of file or when the reader reaches another node named appSettings, such
                    // as its end tag.
                    while (StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0)
                    {
                        if (!((StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0) && (!AV12XMLReader.EOF)))
                            break;
                        AV12XMLReader.Read();
                    }
                    // The value is read from whichever node the loop stopped on. Unless that value
                    // names a known engine, the mapping below falls to its default.
                    AV8DataBase = StringUtil.Lower(AV12XMLReader.GetAttributeByName("value"));

                }
                else
                {
                    AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
                    cleanup();
                    return;
                }
            }
            else
            {
                // client.exe.config keeps the same key inside a Default section instead of
                // appSettings.
                AV12XMLReader.ReadType(1, "Default");


                if (StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0)
                {
                    AV12XMLReader.Read();
                    while (StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0)
                    {
                        if (!((StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0) && (!AV12XMLReader.EOF)))
                            break;
                        AV12XMLReader.Read();
                    }
                    AV8DataBase = StringUtil.Lower(AV12XMLReader.GetAttributeByName("value"));

                }
                else
                {
                    AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
                    cleanup();
                    return;
                }
            }

            AV12XMLReader.Close();

            AV9DBMS = "";
            // Matching is exact on the lowercased value, so "Oracle7" becomes "oracle7" and maps
            // to "oracle". A value such as "db2", or an empty one, maps to "sqlserver".
            if (StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0)
            {
                AV9DBMS = "sqlserver";
            }
            else if ((StringUtil.StrCmp(AV8DataBase, "oracle") == 0) || (StringUtil.StrCmp(AV8DataBase, "oracle7") == 0))
            {
                AV9DBMS = "oracle";
            }
            else if (StringUtil.StrCmp(AV8DataBase, "mysql") == 0)
            {
                AV9DBMS = "mysql";
            }
            else if (StringUtil.StrCmp(AV8DataBase, "postgresql") == 0)
            {
                AV9DBMS = "postgresql";
            }
            else if (StringUtil.StrCmp(AV8DataBase, "informix") == 0)
            {
                AV9DBMS = "informix";
            }
            else
            {
                AV9DBMS = "sqlserver";
                cleanup();
                return;
            }
            cleanup();
        }

        public override void cleanup()
        {
            CloseCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        public override void initialize()
        {
            AV9DBMS = "";
            AV10ErrorDsc = "";
            // Both helpers are built from the context's physical path, and the file names set in
            // ExecutePrivate are checked against that path.
            AV11File = new GxFile(context.GetPhysicalPath());
            AV12XMLReader = new GXXMLReader(context.GetPhysicalPath());
            AV8DataBase = "";
        }

        private bool AV13isWebConfig;
        private string AV9DBMS;
        private string AV10ErrorDsc;
        private string AV8DataBase;
        private GXXMLReader AV12XMLReader;
        private GxFile AV11File;
        private string aP0_DBMS;
        private string aP1_ErrorDsc;
    }
}
