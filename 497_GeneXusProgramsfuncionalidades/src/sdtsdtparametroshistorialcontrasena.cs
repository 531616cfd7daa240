/*
 * Carries one short setting, LimiteDias, in a serializable record, plus a wrapper class that
 * exposes it to data-contract serialization by forwarding to the wrapped record. The record's
 * setter reports each assignment through SetDirty. ToJSON writes the value under the key
 * LimiteDias, the same name the XmlElement and DataMember attributes use, so all three formats
 * agree.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTParametrosHistorialContrasena")]
   [XmlType(TypeName="SDTParametrosHistorialContrasena" , Namespace="")]
   [Serializable]
   public class SdtSDTParametrosHistorialContrasena : GxUserType
   {
      public SdtSDTParametrosHistorialContrasena( )
      {
      }

      public SdtSDTParametrosHistorialContrasena( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created on first use and never given entries here, so the lookup returns null for any key.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Emits the single value; includeState has no effect on the output.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("LimiteDias", gxTpr_Limitedias, false);
         return  ;
      }

      [SoapElement(ElementName="LimiteDias")]
      [XmlElement(ElementName="LimiteDias")]
      public short gxTpr_Limitedias
      {
         get {
            return gxTv_SdtSDTParametrosHistorialContrasena_Limitedias ;
         }

         set {
            gxTv_SdtSDTParametrosHistorialContrasena_Limitedias = value;
            SetDirty("Limitedias");
         }

      }

      /// <summary>
      /// Nothing to initialise: the only field is a short that already starts at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      protected short gxTv_SdtSDTParametrosHistorialContrasena_Limitedias;

   }

   /// <summary>
   /// Wrapper whose only state is the wrapped record reached through sdt; reads and writes go
   /// straight to that record, so the setter's SetDirty call still happens.
   /// </summary>
   [DataContract(Name = @"SDTParametrosHistorialContrasena", Namespace = "")]
   public class SdtSDTParametrosHistorialContrasena_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosHistorialContrasena>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTParametrosHistorialContrasena_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosHistorialContrasena_RESTInterface( SdtSDTParametrosHistorialContrasena psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "LimiteDias", Order=0)]
      public short gxTpr_Limitedias
      {
         get { return sdt.gxTpr_Limitedias ;  }
         set { sdt.gxTpr_Limitedias = value;  }
      }

      /// <summary>
      /// Casts the base class's Sdt to this record type; a different type stored there makes the
      /// getter throw.
      /// </summary>
      public SdtSDTParametrosHistorialContrasena sdt
      {
         get { return (SdtSDTParametrosHistorialContrasena)Sdt ;}
         set { Sdt = value ;}
      }

      /// <summary>
      /// The data-contract serializer skips constructors, so this creates an empty record before
      /// LimiteDias is assigned; without it the forwarding setter would dereference null.
      /// </summary>
      [OnDeserializing]  void checkSdt( StreamingContext ctx )  {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosHistorialContrasena() ;
         }
      }

   }

}
