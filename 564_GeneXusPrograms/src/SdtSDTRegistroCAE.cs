/*
 * Groups a CAE part and an Encabezado part into one serializable record. Both parts stay null
 * until their getters are first read; each is then built with this object's context, so gxTpr_Cae
 * and gxTpr_Encabezado never return null. ToJSON checks the fields rather than the getters, so a
 * part that was never read or assigned is left out of the JSON instead of being created empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAE")]
   [XmlType(TypeName="SDTRegistroCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAE : GxUserType
   {
      public SdtSDTRegistroCAE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRegistroCAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is never filled here, so every lookup returns null.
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
         // Reads the field rather than gxTpr_Cae, so this check does not create the part. When
         // neither part is set, the JSON object gets no properties at all.
         if ( gxTv_SdtSDTRegistroCAE_Cae != null )
         {
            AddObjectProperty("CAE", gxTv_SdtSDTRegistroCAE_Cae, false);
         }
         if ( gxTv_SdtSDTRegistroCAE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTRegistroCAE_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAE" )]
      [XmlElement(ElementName="CAE"  )]
      public SdtSDTRegistroCAE_CAE gxTpr_Cae
      {
         get {
            if ( gxTv_SdtSDTRegistroCAE_Cae == null )
            {
               gxTv_SdtSDTRegistroCAE_Cae = new SdtSDTRegistroCAE_CAE(context);
            }
            return gxTv_SdtSDTRegistroCAE_Cae ;
         }
         // Assigning null is allowed. The field becomes unset again, is dropped from ToJSON and is
         // rebuilt empty on the next getter read.
         set {
            gxTv_SdtSDTRegistroCAE_Cae = value;
            SetDirty("Cae");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTRegistroCAE_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTRegistroCAE_Encabezado == null )
            {
               gxTv_SdtSDTRegistroCAE_Encabezado = new SdtSDTRegistroCAE_Encabezado(context);
            }
            return gxTv_SdtSDTRegistroCAE_Encabezado ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_Encabezado = value;
            SetDirty("Encabezado");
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
      protected SdtSDTRegistroCAE_CAE gxTv_SdtSDTRegistroCAE_Cae=null ;
      protected SdtSDTRegistroCAE_Encabezado gxTv_SdtSDTRegistroCAE_Encabezado=null ;
      #endregion
   }
}
