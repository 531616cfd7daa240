/*
 * Pulls messages from an Amazon SQS queue into an in-memory buffer and hands them out in batches.
 * StartMessageBufferingService starts a background loop that calls PullQueue again and again while
 * the buffer holds fewer items than the limit. GetBufferMessages removes up to a requested number
 * of messages from the front of that buffer. DeleteMessage removes a message from the queue by its
 * receipt handle. PullQueue and DeleteMessage each build a new client from the inherited
 * credential, queue and region properties on every call.
 */
using Amazon.Runtime;
using Amazon.SQS;
using Amazon.SQS.Model;
using Migrate.AWS.Genexus.Models;
using Migrate.AWS.Genexus.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Migrate.AWS.Genexus
{
    public class SQSAtrib
    {
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string QueueUrl { get; set; }
        public string Region { get; set; }
        public int MaxNumberOfMessages { get; set; }
        public int VisibilityTimeout { get; set; }
    }

    public class SimpleQueueService:SQSAtrib
    {
        /// <summary>
        /// Shared by the background loop and GetBufferMessages; enqueues and dequeues run inside
        /// lock(Buffer), and messages leave in the order they arrived.
        /// </summary>
        Queue<QueueObject> Buffer = new Queue<QueueObject>();

        public void StartMessageBufferingService(int limit)
        {
            // The loop has no exit, so the task keeps polling until the process ends, and each
            // further call starts another polling task.
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    // The limit is checked only before a pull, so one pull can push the count past
                    // it. With limit 10, count 9 and MaxNumberOfMessages 5, the buffer can reach
                    // 14.
                    if (Buffer.Count >= limit)
                    {
                        Thread.Sleep(500);
                    }
                    else
                    {                        
                        try
                        {
                            this.PullQueue().ForEach(x => { lock (Buffer) { Buffer.Enqueue(x); } });
                        }
                        catch (Exception)
                        {
                            Thread.Sleep(500);
                        }
                    }
                }
            });
        }

        public List<QueueObject> PullQueue()
        {
            ServiceRegion ServiceRegion = new ServiceRegion();
            var Messages = new List<QueueObject>();
            BasicAWSCredentials Credential = new BasicAWSCredentials(this.AccessKey, this.SecretKey);
            Amazon.RegionEndpoint Region = ServiceRegion.GetServiceRegion(this.Region);

            var SQSClient = new AmazonSQSClient(Credential, Region);

            // MaxNumberOfMessages caps how many messages one call returns, and VisibilityTimeout
            // hides the received messages from other receivers for that many seconds.
            ReceiveMessageRequest MessageRequest = new ReceiveMessageRequest
            {
                QueueUrl = QueueUrl,
                MaxNumberOfMessages = MaxNumberOfMessages,
                VisibilityTimeout = VisibilityTimeout
            };
            ReceiveMessageResponse MessageResponse = SQSClient.ReceiveMessage(MessageRequest);

            // If the response holds no messages, an empty list is returned.
            if (MessageResponse.Messages.Count > 0)
            {
                foreach (Amazon.SQS.Model.Message RawMessage in MessageResponse.Messages)
                {
                    QueueObject Message = new QueueObject() { ReceiptHandle = RawMessage.ReceiptHandle, Body = RawMessage.Body };
                    Messages.Add(Message);
                }
            }

            return Messages;
        }

        public List<QueueObject> GetBufferMessages(int amount)
        {
            List<QueueObject> sendOut = new List<QueueObject>();

            // On an empty buffer the method waits one second before returning an empty list, so a
            // caller that loops on it does not spin.
            if(this.Buffer.Count <= 0)
            {
                Thread.Sleep(1000);
                return new List<QueueObject>();
            }

            // Takes the smaller of the buffered count and the request. For example, 3 buffered
            // with amount 5 gives 3.
            int send = this.Buffer.Count < amount ? Buffer.Count : amount;

            lock (Buffer)
            {
                for(int i = 0; i < send; i++)
                {
                    sendOut.Add(Buffer.Dequeue());
                }
            }

            return sendOut;
        }

        public bool DeleteMessage(string receiptHandle)
        {
            ServiceRegion ServiceRegion = new ServiceRegion();
            BasicAWSCredentials Credential = new BasicAWSCredentials(this.AccessKey, this.SecretKey);
            Amazon.RegionEndpoint Region = ServiceRegion.GetServiceRegion(this.Region);

            var SQSClient = new AmazonSQSClient(Credential, Region);

            var DeleteRequest = new DeleteMessageRequest()
            {
                QueueUrl = QueueUrl,
                ReceiptHandle = receiptHandle
            };

            AmazonWebServiceResponse sqsResponse = SQSClient.DeleteMessage(DeleteRequest);

            // Only an HTTP 200 status gives true, and any other status gives false. Exceptions
            // thrown by the client are not caught here and reach the caller.
            if(sqsResponse.HttpStatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return false;
        }
    }
}
