/*
 * Static date helpers: current local and UTC time, a Unix-seconds timestamp, a Gregorian Easter
 * computation and the dates derived from it, and the local UTC offset as text. The November and
 * February methods both find a first Sunday with the same (7 - DayOfWeek) % 7 step, and the
 * February one also calls DomingoDeCarnaval.
 */
using System;

namespace Migrate.Library.GeneXus
{
    public class GxDateTime
    {
        public static DateTime Now
        {
            get => System.DateTime.Now;
        }
        
        public static DateTime Today
        {
            get => System.DateTime.Today;
        }
        
        public static DateTime NowUtc
        {
            get => System.DateTime.UtcNow;
        }
        
        public static long Timestamp
        {
            // Whole seconds since the Unix epoch, truncated by the cast; the epoch value has
            // Unspecified kind, which the subtraction ignores.
            get => (long)NowUtc.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }
        
        public static int Compare(DateTime from, DateTime to)
        {
            return System.DateTime.Compare(from, to);
        }

        public static bool VerificarHorarioVerao(DateTime dataHora)
        {
            return false; //Não tem mais HV
        }
        
        public static DateTime InicioHorarioVerao(int ano)
        {
            DateTime teste = new DateTime(ano, 11, 1);
            // Days to the next Sunday: if 1 November is a Wednesday (3), (7 - 3) % 7 = 4; if it is
            // already a Sunday, 0.
            return teste.AddDays((7 - (int)teste.DayOfWeek) % 7);
        }
        
        public static DateTime TerminoHorarioVerao(int ano)
        {
            DateTime teste = new DateTime(ano, 2, 1);
            var domingo = teste.AddDays((7 - (int)teste.DayOfWeek) % 7);
            var retorno = domingo.AddDays(14);
            // For 2019, 1 February is a Friday, so the first Sunday is the 3rd and retorno is the
            // 17th; Easter 2019 is 21 April, so carnival Sunday is 3 March, the two differ, and 16
            // February is returned.
            if(retorno != DomingoDeCarnaval(ano))
                return retorno.AddDays(-1);
            
            return retorno.AddDays(6);
        }
        
        public static DateTime DomingoDePascoa(int ano)
        {
            int A = ano % 19;
            int B = ano / 100;
            int C = ano % 100;
            int D = B / 4;
            int E = B % 4;
            int F = (B + 8) / 25;
            int G = (B - F + 1) / 3;
            int H = ((19 * A) + B - D - G + 15) % 30;
            int I = C / 4;
            int K = C % 4;
            int L = (32 + (2 * E) + (2 * I) - H - K) % 7;
            int M = (A + (11 * H) + (22 * L)) / 451;
            // For 2019, H = 29, L = 1 and M = 0, so 29 + 1 + 114 = 144 gives month 144 / 31 = 4
            // and day 144 % 31 + 1 = 21.
            int mes = (H + L - (7 * M) + 114) / 31;
            int dia = ((H + L - (7 * M) + 114) % 31) + 1;

            return new DateTime(ano, mes, dia);
        }
        
        public static DateTime DomingoDeCarnaval(int ano)
        {
            var datapascoa = DomingoDePascoa(ano);
            return datapascoa.AddDays(-49);
        }

        public static string GetTimeZone()
        {
            return TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).ToString().Substring(0,6);
        }
    }
}
