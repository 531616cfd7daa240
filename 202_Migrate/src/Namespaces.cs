// Namespaces that the connector's usings name and that hold nothing this library uses.
namespace Migrate.DorraVia.Conector.Uruguai.Core.Global { }
namespace Migrate.DorraVia.Conector.Uruguai.Rules { }
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Adenda { }
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Log { }
namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Old { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.CALDF { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.DadosContribuinte { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Promocao { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Resposta { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Pagamentos { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.RetornoConsulta { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Updates.Atualizacoes { }
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Updates.Tarefas { }
namespace Monitor.Migrate.DorraVia.Conector.Uruguai.Runtime { }
