using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The daily report list's filters (hrpt001's AV53SDTFiltrosReportesDiarios). It stands in no part;
   /// hrpt001 only creates it, and the routines that would fill and read it (S112 and S122 of its
   /// Refresh) stand in no part either, so none of its fields shows: it holds none.
   /// </summary>
   [XmlRoot(ElementName="SDTFiltrosReportesDiarios")]
   [XmlType(TypeName="SDTFiltrosReportesDiarios" , Namespace="")]
   [Serializable]
   public class SdtSDTFiltrosReportesDiarios : GxUserType
   {
      public SdtSDTFiltrosReportesDiarios( )
      {
      }

      public SdtSDTFiltrosReportesDiarios( IGxContext context )
      {
         this.context = context;
      }
   }
}
