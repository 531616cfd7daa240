/*
 * Wraps a Conexao to a RabbitMQ broker and offers receiving, publishing, queue and exchange setup,
 * and message counts. The ReceberDuranteSegundos overloads subscribe a consumer, block until a
 * timer cancels it, and return whatever arrived. StartMessageBufferingService instead starts a
 * background task that keeps filling the shared Buffer, and GetBufferMessages drains it in
 * batches. Messages are consumed without auto-ack, so each received message keeps its channel and
 * delivery tag for a later Ack or Nack. A failure in the background task sets ErroConexao, which
 * makes EstaConectado report false.
 */
using Migrate.Library.RabbitMQ;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Timer = System.Timers.Timer;

namespace Migrate.Library.GeneXus.RabbitMQ
{
    public class GxRabbitConexao
    {
        /// <summary>
        /// Only the internal constructor sets this; the public constructor leaves it null. Every
        /// method except EstaConectado and Close dereferences it.
        /// </summary>
        internal Conexao Conexao { get; set; }
        
        /// <summary>
        /// The buffering task fills this queue and GetBufferMessages empties it; both Enqueue and
        /// Dequeue run inside lock(Buffer).
        /// </summary>
        Queue<GxRabbitMensagemRecebida> Buffer = new Queue<GxRabbitMensagemRecebida>();
        /// <summary>
        /// Only the buffering task's catch sets this, and nothing in this class resets it.
        /// </summary>
        internal bool ErroConexao = false;

        public GxRabbitConexao()
        { }

        internal GxRabbitConexao(Conexao conexao)
        {
            Conexao = conexao;
        }

        /// <summary>
        /// True only means a Conexao object is present and the buffering task has not failed; the
        /// broker is not queried.
        /// </summary>
        public bool EstaConectado()
        {
            if (Conexao == null || ErroConexao) return false;
            return true;
        }

        [Obsolete("ReceberDuranteSegundos is deprecated, please use StartMessageBufferingService and GetBufferMessages instead.")]
        public GxRabbitMensagensRecebidas ReceberDuranteSegundos(int seconds, string queue)
        {
            try
            {
                var tcs = new TaskCompletionSource<GxRabbitMensagensRecebidas>();

                var buffer = new List<GxRabbitMensagemRecebida>();

                // The interval is in milliseconds, so seconds = 5 gives 5000. Zero or negative
                // seconds makes the Timer constructor throw ArgumentException.
                var t = new System.Timers.Timer(seconds * 1000);
                // AutoReset stays at its default of true, so Elapsed keeps firing until the
                // handler stops the timer.
                t.Start();

                var consumer = new EventingBasicConsumer(Conexao.Channel.Model);

                EventHandler<BasicDeliverEventArgs> receiveCallback = (model, ea) =>
                {
                    // Keeps the delivery tag and channel with each message so it can be acked or
                    // nacked after this method returns.
                    buffer.Add(new GxRabbitMensagemRecebida(ea.DeliveryTag, Conexao.Channel.Model, ea.Body, ea.BasicProperties.Headers));
                };

                consumer.Received += receiveCallback;

                // autoAck is false, so the broker holds each delivery as unacknowledged until the
                // caller answers it.
                var consumerTag = Conexao.Channel.Model.BasicConsume(queue, false, consumer);

                t.Elapsed += (s, e) =>
                {
                    try
                    {
                        // The consumer is cancelled and the handler detached before the result is
                        // set, so no more messages are added to a list the caller already has.
                        Conexao.Channel.Model.BasicCancel(consumerTag);

                        consumer.Received -= receiveCallback;

                        t.Stop();
                        t.Dispose();
                        tcs.SetResult(new GxRabbitMensagensRecebidas(this, buffer));
                    }
                    catch (Exception ex)
                    {
                        t.Stop();
                        t.Dispose();
                        tcs.TrySetException(ex);
                    }
                };

                // If the handler stored an exception, Wait throws it wrapped in an
                // AggregateException.
                tcs.Task.Wait();

                return tcs.Task.Result;
            }
            catch(Exception e)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        [Obsolete("ReceberDuranteSegundos is deprecated, please use StartMessageBufferingService and GetBufferMessages instead.")]
        public GxRabbitMensagensRecebidas ReceberDuranteSegundos(int seconds, string queue, int limit)
        {
            try
            {
                var tcs = new TaskCompletionSource<GxRabbitMensagensRecebidas>();

                var buffer = new List<GxRabbitMensagemRecebida>();

                var t = new System.Timers.Timer(seconds * 1000);
                t.Start();

                // Unchecked narrowing to ushort: 65536 becomes 0, which the broker treats as no
                // prefetch limit.
                var shouldConsume = (ushort)limit;

                var consumer = new EventingBasicConsumer(Conexao.Channel.Model);
                // consumer.Model is the channel passed to the constructor; global = true applies
                // the limit to the whole channel.
                consumer.Model.BasicQos(0, shouldConsume, true);

                EventHandler<BasicDeliverEventArgs> receiveCallback = (model, ea) =>
                {
                    buffer.Add(new GxRabbitMensagemRecebida(ea.DeliveryTag, Conexao.Channel.Model, ea.Body, ea.BasicProperties.Headers));
                };

                consumer.Received += receiveCallback;

                var consumerTag = Conexao.Channel.Model.BasicConsume(queue, false, consumer);

                t.Elapsed += (s, e) =>
                {
                    try
                    {
                        Conexao.Channel.Model.BasicCancel(consumerTag);

                        consumer.Received -= receiveCallback;

                        t.Stop();
                        t.Dispose();
                        tcs.SetResult(new GxRabbitMensagensRecebidas(this, buffer));
                    }
                    catch (Exception ex)
                    {
                        t.Stop();
                        t.Dispose();
                        tcs.TrySetException(ex);
                    }
                };

                tcs.Task.Wait();

                return tcs.Task.Result;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns at once after starting a consumer and a background task that moves deliveries
        /// into Buffer. The task pauses while Buffer holds `limit` or more messages. Prefetch is
        /// also set to `limit`, so the broker never has more than that many unacked deliveries
        /// outstanding on the channel. Nothing is acked here.
        /// </summary>
        public void StartMessageBufferingService(string queueName, int limit)
        {
            // A passive declare fails when the queue does not exist, so the error is raised before
            // any consumer or task is started.
            QueueDeclareOk result = Conexao.Channel.Model.QueueDeclarePassive(queueName);

            QueueingBasicConsumer consumer = new QueueingBasicConsumer(Conexao.Channel.Model);
            consumer.Model.BasicQos(0, (ushort)limit, true);
            // autoAck false: deliveries stay unacknowledged until each message's Ack or Nack is
            // called.
            string Achei = this.Conexao.Channel.Model.BasicConsume(queueName, false, consumer);

            // Captured only by the task and never set to false, so the loop ends only through an
            // exception.
            bool stayRunning = true;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    while (stayRunning)
                    {
                        // Back-pressure: with limit 10, once 10 messages are buffered the task
                        // re-checks every 500 ms until GetBufferMessages brings the count below
                        // 10.
                        if (Buffer.Count >= limit)
                        {
                            System.Threading.Thread.Sleep(500);
                        }
                        else
                        {
                            // Dequeue blocks until a delivery arrives; any exception from it ends
                            // the loop through the catch below.
                            BasicDeliverEventArgs e = (BasicDeliverEventArgs)consumer.Queue.Dequeue();
                            lock (Buffer)
                                Buffer.Enqueue( new GxRabbitMensagemRecebida(e.DeliveryTag, Conexao.Channel.Model, e.Body, e.BasicProperties.Headers));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure stops the task for good and makes EstaConectado return false; no
                    // restart happens here.
                    ErroConexao = true;
                }
            });
        }

        /// <summary>
        /// Returns up to `amount` buffered messages in arrival order. With 8 buffered and amount 5
        /// it returns 5 and leaves 3; with 3 buffered it returns 3. An empty Buffer costs a
        /// one-second sleep and yields an empty set, which paces a polling caller.
        /// </summary>
        public GxRabbitMensagensRecebidas GetBufferMessages(int amount)
        {
            var mensagens = new List<GxRabbitMensagemRecebida>();

            if (Buffer.Count <= 0)
            {
                System.Threading.Thread.Sleep(1000);
                return new GxRabbitMensagensRecebidas(this, mensagens);
            }
            else
            {
                lock (Buffer)
                {
                    // Zero or a negative amount gives no iterations and an empty result.
                    int limit = Buffer.Count < amount ? Buffer.Count : amount;

                    for (int i = 0; i < limit; i++)
                        mensagens.Add(Buffer.Dequeue());
                }

                return new GxRabbitMensagensRecebidas(this, mensagens);
            }
        }

        [Obsolete("ReceberDuranteSegundos is deprecated, please use StartMessageBufferingService and GetBufferMessages instead.")]
        public string ReceberUnicaMensagem(string queue)
        {
            var channel = Conexao.Model;

            bool AUTOACK = false;

            var result = channel.BasicGet(queue, AUTOACK);
            if (result == null)
            {
                // No message available at this time.
                return "";
            }
            else
            {
                channel.BasicAck(result.DeliveryTag, false);
                var body = result.Body;
                return Encoding.UTF8.GetString(body);
            }
        }

        [Obsolete("EnviarMensagemString is deprecated, please use EnviarMensagem instead.")]
        public void EnviarMensagemString(string exchange, string routingKey, string mensagem)
        {
            var channel = Conexao.Model;

            var props = channel.CreateBasicProperties();
            props.Persistent = true;
            var body = Encoding.UTF8.GetBytes(mensagem);

            channel.BasicPublish(exchange, routingKey, props, body);
        }

        [Obsolete("EnviarMensagemString is deprecated, please use EnviarMensagem instead.")]
        public bool EnviarMensagemString(string exchange, string routingKey, string mensagem, int timeout)
        {
            try
            {
                var channel = Conexao.Model;

                // Five-argument TimeSpan with the last part in milliseconds: 2000 gives 2 seconds.
                TimeSpan Delay = new TimeSpan(0, 0, 0, 0, timeout);

                if (timeout > 0)
                {
                    channel.ConfirmSelect();
                }

                var props = channel.CreateBasicProperties();
                props.Persistent = true;
                var body = Encoding.UTF8.GetBytes(mensagem);

                channel.BasicPublish(exchange, routingKey, props, body);

                if (timeout > 0)
                    channel.WaitForConfirmsOrDie(Delay);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Publishes a persistent message carrying the body and headers from `mensagem`; any
        /// exception reaches the caller.
        /// </summary>
        public void EnviarMensagem(string exchange, string routingKey, GxRabbitMensagemEnviar mensagem)
        {
            var channel = Conexao.Model;

            var props = channel.CreateBasicProperties();
            props.Persistent = true;

            // Add the content of the message properties:
            mensagem.AddAttributes(props);

            // The mensage time to live:
            if (mensagem.Ttl != 0)
            {
                // A Ttl of 0 leaves no expiration; 30000 becomes the string "30000", the
                // per-message expiration in milliseconds.
                props.Expiration = Convert.ToString(mensagem.Ttl);
            }

            channel.BasicPublish(exchange, routingKey, props, mensagem.Conteudo);
        }

        /// <summary>
        /// Returns the broker's count of ready messages in the queue, which excludes unacked
        /// deliveries. Returns 0 when the channel is null or closed; a missing queue makes the
        /// passive declare fail.
        /// </summary>
        public int CountMensangens(string nomeFila)
        {
            var channel = Conexao.Model;
            if (channel != null && channel.IsOpen)
            {
                QueueDeclareOk result = channel.QueueDeclarePassive(nomeFila);
                return (int)result.MessageCount;
            }
            return 0;
        }

        /// <summary>
        /// Builds the same persistent message as EnviarMensagem. With timeout &gt; 0 it waits up to
        /// that many milliseconds for publisher confirms. Every exception becomes false.
        /// </summary>
        private bool TarefaEnviarMensagem(string exchange, string routingKey, GxRabbitMensagemEnviar mensagem, int timeout)
        {
            try
            {
                var channel = Conexao.Model;

                var props = channel.CreateBasicProperties();
                props.Persistent = true;

                // Add the content of the message properties:
                mensagem.AddAttributes(props);

                // The mensage time to live:
                if (mensagem.Ttl != 0)
                {
                    props.Expiration = Convert.ToString(mensagem.Ttl);
                }

                // Uses the timeout when it is informed. Otherwise, ignores the confirmation...
                if (timeout > 0)
                {

                    bool timeOut; //saber se deu timeout

                    TimeSpan Delay = new TimeSpan(0, 0, 0, 0, timeout);
                    channel.BasicPublish(exchange, routingKey, props, mensagem.Conteudo);

                    bool deuCerto = channel.WaitForConfirms(Delay, out timeOut);

                    if (timeOut)
                    {
                        Console.WriteLine("TimeOut: " + timeOut.ToString());
                    }
                    if (deuCerto == false)
                    {
                        Console.WriteLine("Retorno: " + deuCerto.ToString());
                    }

                    // True only when the wait neither timed out nor saw a nack; for example, a
                    // broker confirm within 1000 ms gives true.
                    return (timeOut == true || deuCerto == false) ? false : true;
                }
                else
                    channel.BasicPublish(exchange, routingKey, props, mensagem.Conteudo);

                // Without a timeout, success only means BasicPublish returned.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is dropped; the caller sees only false.
                return false;
            }
        }

        public bool EnviarMensagem(string exchange, string routingKey, GxRabbitMensagemEnviar mensagem, int timeout)
        {
           return TarefaEnviarMensagem(exchange, routingKey, mensagem, timeout);
        }

        /// <summary>
        /// Declares the queue as durable, non-exclusive and not auto-deleted; redeclaring an
        /// existing queue with different properties is rejected by the broker.
        /// </summary>
        public void CriarFila(string queueName)
        {
            var channel = Conexao.Model;

            // If necessary, will create the queue:
            channel.QueueDeclare(queueName, true, false, false, null);
        }

        public void VincularFilaRoutingKey(string queue, string exchange, string routingKey)
        {
            var channel = Conexao.Model;
            // Messages published to `exchange` with exactly this routing key are then routed to
            // `queue` by a direct exchange.
            channel.QueueBind(queue, exchange, routingKey);
        }

        public void DesvincularFilaRoutingKey(string queue, string exchange, string routingKey)
        {
            var channel = Conexao.Model;
            // Removes the binding; the empty arguments table must match the arguments the binding
            // was created with.
            channel.QueueUnbind(queue, exchange, routingKey, new Dictionary<string, object>());
        }

        /// <summary>
        /// Declares a direct exchange, which routes a message only to queues whose binding key
        /// equals its routing key. Redeclaring an existing exchange with another type is rejected
        /// by the broker.
        /// </summary>
        public void CriarExchange(string exchange)
        {
            var channel = Conexao.Model;

            // If necessary, will create the exchange:
            channel.ExchangeDeclare(exchange, ExchangeType.Direct);
        }

        public void Close()
        {
            // Disposes only the channel and leaves the Conexao object in place; it does nothing
            // when either is null.
            Conexao?.Channel?.Dispose();
        }
    }
}
