/*
 * Wraps a list of SdtSDT_TiposCAE_CAEs entries, under Dados, together with one flag for XML, SOAP
 * and JSON exchange. The list field starts null and is created only when the Dados getter is read,
 * so JSON output leaves it out until then. Setters report their assignments to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.TiposCAE")]
   [XmlType(TypeName="SDT.TiposCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_TiposCAE : GxUserType
   {
      public SdtSDT_TiposCAE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_TiposCAE( IGxContext context )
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
         // Checks the field rather than the property, so building JSON never creates the list; an
         // untouched object emits only the flag.
         if ( gxTv_SdtSDT_TiposCAE_Dados != null )
         {
            AddObjectProperty("Dados", gxTv_SdtSDT_TiposCAE_Dados, false);
         }
         AddObjectProperty("Ismaisdeumtipocae", gxTpr_Ismaisdeumtipocae, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dados" )]
      [XmlArray(ElementName="Dados"  )]
      [XmlArrayItemAttribute(ElementName="CAEs" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_TiposCAE_CAEs> gxTpr_Dados
      {
         get {
            // On the first read, creates an empty collection bound to this object's context, using
            // the item type name that matches the XmlRoot of SdtSDT_TiposCAE_CAEs; if null is
            // assigned later, the next read builds a fresh empty collection.
            if ( gxTv_SdtSDT_TiposCAE_Dados == null )
            {
               gxTv_SdtSDT_TiposCAE_Dados = new GXBaseCollection<SdtSDT_TiposCAE_CAEs>( context, "SDT.TiposCAE.CAEs", "");
            }
            return gxTv_SdtSDT_TiposCAE_Dados ;
         }
         set {
            gxTv_SdtSDT_TiposCAE_Dados = value;
            SetDirty("Dados");
         }
      }

      [SoapElement(ElementName="Ismaisdeumtipocae" )]
      [XmlElement(ElementName="Ismaisdeumtipocae"  )]
      public bool gxTpr_Ismaisdeumtipocae
      {
         get {
            return gxTv_SdtSDT_TiposCAE_Ismaisdeumtipocae ;
         }
         set {
            gxTv_SdtSDT_TiposCAE_Ismaisdeumtipocae = value;
            SetDirty("Ismaisdeumtipocae");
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
      protected GXBaseCollection<SdtSDT_TiposCAE_CAEs> gxTv_SdtSDT_TiposCAE_Dados=null ;
      protected bool gxTv_SdtSDT_TiposCAE_Ismaisdeumtipocae ;
      #endregion
   }
}
