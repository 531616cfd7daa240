// Stand-in for Microsoft.Web.Administration (IIS configuration API, Windows only, not served by any registry).
// Works on an applicationHost.config-style file: <configuration><system.applicationHost> with
// <applicationPools><add .../></applicationPools> and <sites><site name id><bindings><binding/></bindings><application path><virtualDirectory/>.
// The file is APPLICATIONHOST_CONFIG, else /etc/iis/applicationHost.config; a missing file starts empty and
// CommitChanges writes it. No worker processes run here: ApplicationPool.Start only reports the pool started.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public enum ManagedPipelineMode { Integrated, Classic }
    public enum ProcessModelIdentityType { LocalSystem, LocalService, NetworkService, SpecificUser, ApplicationPoolIdentity }
    public enum ObjectState { Starting, Started, Stopping, Stopped, Unknown }

    public class ServerManagerException : Exception
    {
        public ServerManagerException(string message) : base(message) { }
    }

    public class ServerManager : IDisposable
    {
        readonly string path;
        readonly XElement host;
        readonly XDocument doc;

        public ServerManager() : this(Environment.GetEnvironmentVariable("APPLICATIONHOST_CONFIG") ?? "/etc/iis/applicationHost.config") { }

        public ServerManager(string applicationHostConfigurationPath)
        {
            path = applicationHostConfigurationPath;
            doc = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("configuration"));
            host = Child(doc.Root, "system.applicationHost");
        }

        /// <summary>Only this machine's configuration can be reached.</summary>
        public static ServerManager OpenRemote(string serverName)
        {
            if (!new[] { "localhost", "127.0.0.1", ".", Environment.MachineName }.Contains(serverName, StringComparer.OrdinalIgnoreCase))
                throw new ServerManagerException("Cannot reach the configuration of server " + serverName);
            return new ServerManager();
        }

        public SiteCollection Sites => new SiteCollection(Child(host, "sites"));
        public ApplicationPoolCollection ApplicationPools => new ApplicationPoolCollection(Child(host, "applicationPools"));

        public void CommitChanges()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            doc.Save(path);
        }

        public void Dispose() { }

        internal static XElement Child(XElement parent, string name)
        {
            var e = parent.Element(name);
            if (e == null) parent.Add(e = new XElement(name));
            return e;
        }
    }

    /// <summary>Elements of one kind under a parent, looked up by a key attribute.</summary>
    public abstract class ElementCollection<T> : IEnumerable<T>
    {
        protected readonly XElement Parent;
        readonly string tag, key;

        protected ElementCollection(XElement parent, string tag, string key) { Parent = parent; this.tag = tag; this.key = key; }

        protected abstract T Wrap(XElement e);

        public T this[string name]
        {
            get
            {
                var e = Parent.Elements(tag).FirstOrDefault(x => string.Equals((string)x.Attribute(key), name, StringComparison.OrdinalIgnoreCase));
                return e == null ? default(T) : Wrap(e);
            }
        }

        protected XElement AddElement(string name)
        {
            // Microsoft.Web.Administration reports a duplicate key with a COMException that
            // carries this text; this stub throws ServerManagerException instead.
            if (this[name] != null)
                throw new ServerManagerException("Cannot add duplicate collection entry of type '" + tag + "' with unique key attribute '" + key + "' set to '" + name + "'");
            var e = new XElement(tag, new XAttribute(key, name));
            Parent.Add(e);
            return e;
        }

        public IEnumerator<T> GetEnumerator() => Parent.Elements(tag).Select(Wrap).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SiteCollection : ElementCollection<Site>
    {
        internal SiteCollection(XElement sites) : base(sites, "site", "name") { }
        protected override Site Wrap(XElement e) => new Site(e);
    }

    public class Site
    {
        readonly XElement element;
        internal Site(XElement e) { element = e; }
        public string Name => (string)element.Attribute("name");
        public long Id => (long?)element.Attribute("id") ?? 0;
        public ApplicationCollection Applications => new ApplicationCollection(element);
        /// <summary>The site's &lt;bindings&gt;&lt;binding protocol bindingInformation="ip:port:host"/&gt;.</summary>
        public IEnumerable<Binding> Bindings => (element.Element("bindings")?.Elements("binding") ?? Enumerable.Empty<XElement>()).Select(b => new Binding(b));
    }

    public class Binding
    {
        readonly XElement element;
        internal Binding(XElement e) { element = e; }
        public string Protocol => (string)element.Attribute("protocol");
        /// <summary>The address and port of bindingInformation ("*" is any address).</summary>
        public System.Net.IPEndPoint EndPoint
        {
            get
            {
                string[] parts = ((string)element.Attribute("bindingInformation") ?? "*:80:").Split(':');
                System.Net.IPAddress address = parts[0] == "*" || parts[0] == "" ? System.Net.IPAddress.Any : System.Net.IPAddress.Parse(parts[0]);
                return new System.Net.IPEndPoint(address, int.Parse(parts[1]));
            }
        }
    }

    public class ApplicationCollection : ElementCollection<Application>
    {
        internal ApplicationCollection(XElement site) : base(site, "application", "path") { }
        protected override Application Wrap(XElement e) => new Application(e);

        /// <summary>The new application gets its root virtual directory at the physical path.</summary>
        public Application Add(string path, string physicalPath)
        {
            var app = new Application(AddElement(path));
            app.VirtualDirectories.Add("/", physicalPath);
            return app;
        }
    }

    public class Application
    {
        readonly XElement element;
        internal Application(XElement e) { element = e; }
        /// <summary>
        /// Like the pool and process-model properties below, this has only a setter, whereas the
        /// real class also lets it be read.
        /// </summary>
        public string ApplicationPoolName { set => element.SetAttributeValue("applicationPool", value); }
        public VirtualDirectoryCollection VirtualDirectories => new VirtualDirectoryCollection(element);
    }

    public class VirtualDirectoryCollection : ElementCollection<VirtualDirectory>
    {
        internal VirtualDirectoryCollection(XElement app) : base(app, "virtualDirectory", "path") { }
        protected override VirtualDirectory Wrap(XElement e) => new VirtualDirectory(e);

        public VirtualDirectory Add(string path, string physicalPath)
        {
            var e = AddElement(path);
            e.SetAttributeValue("physicalPath", physicalPath);
            return Wrap(e);
        }
    }

    public class VirtualDirectory
    {
        /// <summary>
        /// The element is ignored, so a VirtualDirectory here exposes nothing, whereas in
        /// Microsoft.Web.Administration it carries Path and PhysicalPath.
        /// </summary>
        internal VirtualDirectory(XElement e) { }
    }

    public class ApplicationPoolCollection : ElementCollection<ApplicationPool>
    {
        internal ApplicationPoolCollection(XElement pools) : base(pools, "add", "name") { }
        protected override ApplicationPool Wrap(XElement e) => new ApplicationPool(e);
        public ApplicationPool Add(string name) => new ApplicationPool(AddElement(name));
    }

    public class ApplicationPool
    {
        readonly XElement element;
        internal ApplicationPool(XElement e) { element = e; }
        public bool AutoStart { set => element.SetAttributeValue("autoStart", value ? "true" : "false"); }
        public string ManagedRuntimeVersion { set => element.SetAttributeValue("managedRuntimeVersion", value); }
        public ManagedPipelineMode ManagedPipelineMode { set => element.SetAttributeValue("managedPipelineMode", value.ToString()); }
        public ProcessModel ProcessModel => new ProcessModel(ServerManager.Child(element, "processModel"));

        /// <summary>No IIS worker runs on this machine: the pool is reported started.</summary>
        public ObjectState Start() => ObjectState.Started;
    }

    public class ProcessModel
    {
        readonly XElement element;
        internal ProcessModel(XElement e) { element = e; }
        public ProcessModelIdentityType IdentityType { set => element.SetAttributeValue("identityType", value.ToString()); }
        public string UserName { set => element.SetAttributeValue("userName", value); }
        public string Password { set => element.SetAttributeValue("password", value); }
    }
}
