/*
 * Member-less class that EnvioCFERetorno uses as the item type of ListaCFE.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.SDTsDorravia
{
    public class CFE
    {
    }
}
