/*
 * Holds one list of SdtSDT_EmpParceiro_Parceiro_Empresas records and maps it to XML and JSON, both
 * under the name Empresas. The list field starts null and is only created when gxTpr_Empresas is
 * first read. ToJSON reads the field directly rather than the property, so a list nobody has
 * touched is left out instead of being created empty just to be written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.EmpParceiro.Parceiro")]
   [XmlType(TypeName="SDT.EmpParceiro.Parceiro" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_EmpParceiro_Parceiro : GxUserType
   {
      /// <summary>
      /// initialize is not called on this path, which changes nothing here because initialize is
      /// empty; context and the list both stay unset.
      /// </summary>
      public SdtSDT_EmpParceiro_Parceiro( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_EmpParceiro_Parceiro( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is shared by every instance and created on first use. Nothing in this
      /// class adds entries, so the cast lookup returns null for any key.
      /// </summary>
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

      /// <summary>
      /// includeState is not read, so the output is the same for true and false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML nests the items as an outer Empresas element whose children are also each named
      /// Empresas.
      /// </summary>
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="Empresas" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_EmpParceiro_Parceiro_Empresas> gxTpr_Empresas
      {
         get {
            // Because of this lazy creation, reading the property never returns null, but a read
            // alone leaves an empty list behind. That list is built with this object's context.
            if ( gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas == null )
            {
               gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas = new GXBaseCollection<SdtSDT_EmpParceiro_Parceiro_Empresas>( context, "SDT.EmpParceiro.Parceiro.Empresas", "");
            }
            return gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas ;
         }
         set {
            // Null is accepted here, and the next get replaces it with a new empty list.
            gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas = value;
            SetDirty("Empresas");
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
      protected GXBaseCollection<SdtSDT_EmpParceiro_Parceiro_Empresas> gxTv_SdtSDT_EmpParceiro_Parceiro_Empresas=null ;
      #endregion
   }
}
