/*
 * One entry of the Dados list in SdtSDT_TiposCAE: a text description paired with a short type
 * code, serializable to XML, SOAP and JSON. Each setter stores its value and reports the field
 * name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.TiposCAE.CAEs")]
   [XmlType(TypeName="SDT.TiposCAE.CAEs" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_TiposCAE_CAEs : GxUserType
   {
      /// <summary>
      /// Sets only the description to empty; the type code keeps its default, 0.
      /// </summary>
      public SdtSDT_TiposCAE_CAEs( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_TiposCAE_CAEs_Caedescricao = "";
      }

      public SdtSDT_TiposCAE_CAEs( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a static Hashtable shared by every entry and made on the first call; missing names
      /// give null.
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caedescricao", gxTpr_Caedescricao, false);
         AddObjectProperty("Caetipo", gxTpr_Caetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caedescricao" )]
      [XmlElement(ElementName="Caedescricao"  )]
      public string gxTpr_Caedescricao
      {
         get {
            return gxTv_SdtSDT_TiposCAE_CAEs_Caedescricao ;
         }
         set {
            gxTv_SdtSDT_TiposCAE_CAEs_Caedescricao = value;
            SetDirty("Caedescricao");
         }
      }

      /// <summary>
      /// A short code, so values outside -32768 to 32767 cannot be stored; an entry that is never
      /// assigned reports 0.
      /// </summary>
      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public short gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDT_TiposCAE_CAEs_Caetipo ;
         }
         set {
            gxTv_SdtSDT_TiposCAE_CAEs_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the description; the type code is not reset, so a reused entry keeps its last
      /// code.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_TiposCAE_CAEs_Caedescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_TiposCAE_CAEs_Caedescricao ;
      protected short gxTv_SdtSDT_TiposCAE_CAEs_Caetipo ;
      #endregion
   }
}
