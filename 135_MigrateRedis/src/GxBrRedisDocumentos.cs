/*
 * Keeps a collection of Documentos in Redis under two keys. The hash at Key maps each document's
 * "Modelo:Serie:Numero" bytes to its MessagePack bytes, and the list at "Ordenacao:" + Key holds
 * those field names, newest first. Writes update the hash and push to the list only for new
 * fields. Most reads take field names from the list and then fetch the values from the hash in one
 * call. RemoveKey and Expire act on both keys so the two stay in step.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using StackExchange.Redis;

namespace Migrate.Redis
{
	public class GxBrRedisDocumentos : RedisBaseType
	{
        public string Key { get; set; }

		public GxBrRedisDocumentos(RedisConnection connection, string key):
            base(connection)
        {
            Key = key;
        }

        public override bool RefreshConnection()
        {
            return base.RefreshConnection();
        }

        public bool Delete()
        {
            return Delete(this.Key);
        }

        public string Dump()
        {
            return Dump(this.Key);
        }

        public bool Exists()
        {
            return Exists(this.Key);
        }

        public void Rename(string newKey)
        {
            Rename(this.Key, newKey);
        }

        public void Restore(string value)
        {
            Restore(this.Key, value);
        }

        public string Type()
        {
            return Type(this.Key);
        }

        /// <summary>
        /// Name of the companion list. For example, Key "docs" gives "Ordenacao:docs".
        /// </summary>
        private string GetKey(string docsTela)
	    {
	        return "Ordenacao:" + docsTela;
        }

        public void AddDocumento(Documentos documento)
        {
            AtualizarDocumento(documento);
        }

        /// <summary>
        /// Both bounds are inclusive list positions, and negative values count from the end as in
        /// LRANGE. Fields that are listed but absent from the hash come back without a value and
        /// are skipped.
        /// </summary>
        public List<Documentos> GetRange(int indexFirst, int IndexLast)
        {
            var keysOrdenacao = GetKey(this.Key);
            var indexes = Database.ListRange(keysOrdenacao, indexFirst, IndexLast);

            if (indexes.Length > 0)
            {
                var items = Database.HashGet(this.Key, indexes);
                var length = items.Length;
                var result = new List<Documentos>(length);
                for (var i = 0; i < length; i++)
                {
                    var item = items[i];
                    if (item.HasValue)
                        result.Add(Documentos.GetFromBinary((byte[]) item));
                }
                return result;
            }
            return new List<Documentos>();
        }

        public void RemoverDocumento(Documentos documento)
        {
            var value = documento.GetHashKey();
            Database.HashDelete(Key, value);
            // A count of -1 removes one matching entry, scanning from the tail. AtualizarDocumento
            // pushes a field only when it is new to the hash.
            Database.ListRemove(GetKey(Key), value, -1);
        }

        public void AtualizarDocumento(Documentos documento)
        {
            var value = documento.GetHashKey();
            // HashSet returns true only when the field did not exist. Updating an existing
            // document therefore overwrites its value without adding a second list entry, while a
            // new document goes to the head of the list.
            if (Database.HashSet(Key, value, documento.GetHashValue()))
            {
                Database.ListLeftPush(GetKey(Key), value);
            }
        }

        public int CountDocumentos()
        {
            // Counts list entries, not hash fields.
            return (int)Database.ListLength(GetKey(Key));
        }

        public Documentos GetDocumento(int index)
        { 
            // index is a list position, where a negative value counts from the end; it is not a
            // document number.
            var itemIndex = Database.ListGetByIndex(GetKey(Key), index);
            var value =  Database.HashGet(Key, itemIndex);
            return Documentos.GetFromBinary(value);
        }

        public void RemoveKey()
        {
            // Deletes the hash and its list together.
            Database.KeyDelete(Key);
            Database.KeyDelete(GetKey(Key));
        }

        public List<Documentos> GetAllDocumentos()
        {
            // Returns the documents in list order, newest first.
            var indexes = Database.ListRange(GetKey(Key), 0, -1);
            if (indexes == null || indexes.Length == 0) return new List<Documentos>();
            var items = Database.HashGet(Key, indexes);
            var result = new List<Documentos>(indexes.Length);
            for (var i = 0; i < items.Length; i++)
                result.Add(Documentos.GetFromBinary(items[i]));

            return result;
        }

        /// <summary>
        /// A zero, default or empty filter value means "no constraint". The date bounds are
        /// inclusive. The name fields are never checked.
        /// </summary>
        private static bool Filter(Documentos documento, DocumentosFiltro filtro)
        {
            if (filtro.DtaEmiIni != default(DateTime)
                && documento.DtaEmi.CompareTo(filtro.DtaEmiIni) < 0)
                return false;

            if (filtro.DtaEmiFim != default(DateTime)
                && documento.DtaEmi.CompareTo(filtro.DtaEmiFim) > 0)
                return false;
            
            if (filtro.DtaIncIni != default(DateTime)
                && documento.DtaInc.CompareTo(filtro.DtaIncIni) < 0)
                return false;
            
            if (filtro.DtaIncFim != default(DateTime) &&
                documento.DtaInc.CompareTo(filtro.DtaIncFim) > 0)
                return false;
            
            if (filtro.Acao != 0 &&
                documento.Acao != filtro.Acao)
                return false;
            
            if (filtro.Status != 0 &&
                documento.Status != filtro.Status)
                return false;
            
            if (!String.IsNullOrEmpty(filtro.DestCNPJ) &&
                documento.DestCNPJ != filtro.DestCNPJ)
                return false;
            
            if (!String.IsNullOrEmpty(filtro.DestIE) &&
                documento.DestIE != filtro.DestIE)
                return false;
            
            if (!String.IsNullOrEmpty(filtro.EmiIE) &&
                documento.EmiIE != filtro.EmiIE)
                return false;
            
            if (!String.IsNullOrEmpty(filtro.EmiCNPJ) &&
                documento.EmiCNPJ != filtro.EmiCNPJ)
                return false;

            return true;
        }

        public List<Documentos> GetDocumentos(DocumentosFiltro filtro)
        {
            var modeloIsEmpty = filtro.Modelo == 0;
            var serieIsEmpty = String.IsNullOrEmpty(filtro.Serie);
            var numeroIsEmpty = filtro.Numero == 0;

            // Field names are parsed and compared first so that only matching fields are fetched.
            // For example, "55:1:1234" passes a filter with Modelo 55 and with Serie and Numero
            // unset.
            var indexes = Database.ListRange(GetKey(Key), 0, -1);

            if (indexes.Length == 0)
                return new List<Documentos>();
            
            var properties = new List<RedisValue>(indexes.Length);
            for (var i = 0; i < indexes.Length; i++)
            {
                // Expects the three colon-separated parts that GetHashKey builds.
                var info = ((string)indexes[i]).Split(':');
                var modelo = Convert.ToInt32(info[0]);
                var serie = info[1];
                var numero = Convert.ToInt64(info[2]);
                var modIsEq = modeloIsEmpty || filtro.Modelo == modelo;
                var serIsEq = serieIsEmpty || filtro.Serie == serie;
                var numIsEq = numeroIsEmpty || filtro.Numero == numero;
                
                if(modIsEq && serIsEq && numIsEq)
                    properties.Add(Encoding.UTF8.GetBytes(modelo + ":" + serie + ":" + numero));
            }

            // The key test above has already settled Modelo, Serie and Numero. Filter then applies
            // the remaining criteria to the deserialized values.
            var serialized = Database.HashGet(Key, properties.ToArray());
            var final = new List<Documentos>(serialized.Length);
            for (var i = 0; i < serialized.Length; i++)
            {
                var obj = Documentos.GetFromBinary(serialized[i]);
                if (Filter(obj, filtro))
                    final.Add(obj);
            }

            return final;
        }

        public bool KeyExists()
        {
            return Database.KeyExists(Key);
        }

        public Documentos LeftPop()
        {
            // Pops the head of the list, which is the most recently added document, but leaves its
            // field in the hash.
            var index = Database.ListLeftPop(GetKey(Key));
            var doc = Database.HashGet(Key, index);
            return Documentos.GetFromBinary(doc);
        }

        public void Expire(int segundos)
        {
            // Both keys get the same TTL inside one MULTI/EXEC transaction, so the hash and its
            // list expire together.
            var trans = Database.CreateTransaction();
            trans.KeyExpireAsync(Key, TimeSpan.FromSeconds(segundos));
            trans.KeyExpireAsync(GetKey(Key), TimeSpan.FromSeconds(segundos));
            trans.Execute();
        }

        public Documentos GetDocumentoHash(string field)
        {
            // Looks a field up directly, for example "55:1:1234", and returns null when it is
            // absent.
            var val = Database.HashGet(Key, Encoding.UTF8.GetBytes(field));
            if (!val.HasValue) return null;
            return Documentos.GetFromBinary(val);
        }
	}
}
