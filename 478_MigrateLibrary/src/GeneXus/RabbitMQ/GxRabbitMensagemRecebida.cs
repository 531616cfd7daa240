/*
 * Holds one delivered message: its delivery tag, the channel it arrived on, the raw body and the
 * headers. Ack and Nack go back through that same channel. The read helpers decode the body and
 * headers as UTF-8 or base64.
 */
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Text;

namespace Migrate.Library.GeneXus.RabbitMQ
{
    public class GxRabbitMensagemRecebida
    {
        private ulong DeliveryTag;
        private byte[] RawMsg;
        private IModel Channel;
        private IDictionary<string, object> Props;

        /// <summary>
        /// Leaves Channel null, so Ack and Nack throw, while GetString and GetBase64 return empty
        /// strings.
        /// </summary>
        public GxRabbitMensagemRecebida()
        {

        }

        internal GxRabbitMensagemRecebida(ulong deliveryTag, IModel channel, byte[] msg, IDictionary<string, object> props)
        {
            DeliveryTag = deliveryTag;
            Channel = channel;
            RawMsg = msg;
            Props = props;
        }

        public void Ack() => Channel.BasicAck(DeliveryTag, false);
        /// <summary>
        /// multiple = true acks every unacked delivery on this channel up to and including this
        /// tag.
        /// </summary>
        public void MultipleAck() => Channel.BasicAck(DeliveryTag, true);

        /// <summary>
        /// Requeue puts the message back in the queue; NackRemove rejects it without requeueing.
        /// </summary>
        public void NackRequeue() => Channel.BasicNack(DeliveryTag, false, true);
        public void NackRemove() => Channel.BasicNack(DeliveryTag, false, false);

        public string GetString() => RawMsg != null ? Encoding.UTF8.GetString(RawMsg) : string.Empty;
        public string GetBase64() => RawMsg != null ? Convert.ToBase64String(RawMsg) : string.Empty;

        /// <summary>
        /// A missing key or null Props throws, so check ContainsAttribute first. String values are
        /// returned as is, byte[] values are decoded as UTF-8, and other values use ToString.
        /// </summary>
        public string GetAttribute(string attr)
        {
            var p = Props[attr];

            if (p is string)
                return (string)p;
            else if (p is byte[])
                return Encoding.UTF8.GetString((byte[])p);
            
            return p.ToString();
        }

        /// <summary>
        /// byte[] values are encoded to base64; any other value, strings included, is returned
        /// through ToString without encoding.
        /// </summary>
        public string GetAttributeBase64(string attr)
        {
            var p = Props[attr];

            if (p is byte[])
                return Convert.ToBase64String((byte[])p);

            return p.ToString();
        }

        /// <summary>
        /// Unlike the getters, this is false rather than an exception when Props is null.
        /// </summary>
        public bool ContainsAttribute(string attr) => Props != null && Props.ContainsKey(attr);
    }
}
