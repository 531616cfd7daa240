using System.Globalization;
using System.Resources;
using System.Threading;

public static class Textos
{
    public static ResourceManager ResourceManager;

    public static CultureInfo CultureInfo { get; private set; }

    static Textos()
    {
        ResourceManager = new ResourceManager("Migrate.DorraVia.Conector.Uruguai.Common.Resources.Strings", typeof(Textos).Assembly);
        CultureInfo = Thread.CurrentThread.CurrentCulture;
        string idioma = CultureInfo.TwoLetterISOLanguageName;
        if (idioma != "pt" && idioma != "br")
            CultureInfo = CultureInfo.CreateSpecificCulture("es-UY");
    }

    public static string GetString(string str)
    {
        return GetString(str, null);
    }

    public static string GetString(string str, params object[] format)
    {
        string texto;
        try
        {
            texto = ResourceManager.GetString(str, CultureInfo) ?? str;
        }
        catch
        {
            texto = str;
        }

        if (format == null)
            return texto;

        try
        {
            return string.Format(texto, format);
        }
        catch
        {
            return texto;
        }
    }
}
