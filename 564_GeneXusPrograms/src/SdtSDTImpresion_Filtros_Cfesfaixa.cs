/*
 * Holds a pair of int values, CFENroIni and CFENroFin, as a serializable GxUserType with matching
 * XML, SOAP and JSON names. Setters store the value and report the change through SetDirty.
 * Nothing here compares the two values, so any pair, including both zero, is kept and serialized
 * as given.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresion.Filtros.Cfesfaixa")]
   [XmlType(TypeName="SDTImpresion.Filtros.Cfesfaixa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresion_Filtros_Cfesfaixa : GxUserType
   {
      public SdtSDTImpresion_Filtros_Cfesfaixa( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Passing a context runs initialize, which sets nothing because both fields are ints that
      /// already start at zero.
      /// </summary>
      public SdtSDTImpresion_Filtros_Cfesfaixa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // CFENroFin is written before CFENroIni. includeState is not read, so both ToJSON
         // overloads give the same output.
         AddObjectProperty("CFENroFin", gxTpr_Cfenrofin, false);
         AddObjectProperty("CFENroIni", gxTpr_Cfenroini, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENroFin" )]
      [XmlElement(ElementName="CFENroFin"  )]
      public int gxTpr_Cfenrofin
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfesfaixa_Cfenrofin ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfesfaixa_Cfenrofin = value;
            // The dirty name is Cfenrofin in this casing, not the element name CFENroFin.
            SetDirty("Cfenrofin");
         }
      }

      [SoapElement(ElementName="CFENroIni" )]
      [XmlElement(ElementName="CFENroIni"  )]
      public int gxTpr_Cfenroini
      {
         get {
            return gxTv_SdtSDTImpresion_Filtros_Cfesfaixa_Cfenroini ;
         }
         set {
            gxTv_SdtSDTImpresion_Filtros_Cfesfaixa_Cfenroini = value;
            SetDirty("Cfenroini");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTImpresion_Filtros_Cfesfaixa_Cfenrofin ;
      protected int gxTv_SdtSDTImpresion_Filtros_Cfesfaixa_Cfenroini ;
      #endregion
   }
}
