/*
 * Groups received messages with the connection that produced them and applies one ack or nack to
 * each; the parameterless constructor leaves Mensagens null.
 */
using System.Collections.Generic;

namespace Migrate.Library.GeneXus.RabbitMQ
{
    public class GxRabbitMensagensRecebidas
    {
        private GxRabbitConexao Fila;

        public List<GxRabbitMensagemRecebida> Mensagens { get; }

        public GxRabbitMensagensRecebidas()
        {

        }

        internal GxRabbitMensagensRecebidas(GxRabbitConexao fila, List<GxRabbitMensagemRecebida> mensagens)
        {
            Fila = fila;
            Mensagens = mensagens;
        }

        /// <summary>
        /// Messages are processed one by one in list order, so an exception on one leaves the rest
        /// unanswered.
        /// </summary>
        public void AckTodas() => Mensagens.ForEach(x => x.Ack());
        public void NackRequeueTodas() => Mensagens.ForEach(x => x.NackRequeue());
        public void NackRemoveTodas() => Mensagens.ForEach(x => x.NackRemove());
    }
}
