/*
 * Holds one nested header object, SdtSDTEntradaImpresion_Encabezado, which starts as null and is
 * created on the first read of gxTpr_Encabezado using this instance's context. ToJSON and the REST
 * wrapper both test the field itself rather than the property. As a result, a header that was
 * never read or assigned is left out of JSON and REST output instead of being created just to be
 * written.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaImpresion")]
   [XmlType(TypeName="SDTEntradaImpresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaImpresion : GxUserType
   {
      /// <summary>
      /// Leaves the header null and context unassigned.
      /// </summary>
      public SdtSDTEntradaImpresion( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaImpresion( IGxContext context )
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
         if ( gxTv_SdtSDTEntradaImpresion_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaImpresion_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaImpresion_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTEntradaImpresion_Encabezado == null )
            {
               gxTv_SdtSDTEntradaImpresion_Encabezado = new SdtSDTEntradaImpresion_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaImpresion_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaImpresion_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Tests the field rather than gxTpr_Encabezado, because reading the getter would create a
      /// header and make this check always true.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaImpresion_Encabezado != null) ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, since the only field is the header that is created on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEntradaImpresion_Encabezado gxTv_SdtSDTEntradaImpresion_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaImpresion" , Namespace="")]
   public class SdtSDTEntradaImpresion_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaImpresion>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaImpresion_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaImpresion_RESTInterface( SdtSDTEntradaImpresion psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// EmitDefaultValue=false drops this member whenever the getter returns null, which happens
      /// while the header field is still null. Each read builds a new wrapper around the same
      /// header object.
      /// </summary>
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaImpresion_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaImpresion_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Stores the inner object of the incoming wrapper, so later changes made through that
            // wrapper reach this header.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      public SdtSDTEntradaImpresion sdt
      {
         get {
            return (SdtSDTEntradaImpresion)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies an instance before DataContract deserialization sets members, because that
      /// serializer skips constructors and the Encabezado setter writes into sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaImpresion() ;
         }
      }
      #endregion
   }
   #endregion
}
