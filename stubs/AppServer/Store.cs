// Stand-in for the application server, which can't be had: its record store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    /// <summary>
    /// Records kept per collection in memory and saved to one JSON file per collection.
    /// </summary>
    internal class Store
    {
        private const StringComparison Ci = StringComparison.OrdinalIgnoreCase;

        /// <summary>
        /// Collections that live in list properties of another collection's records: name, "parent.Property".
        /// </summary>
        private static readonly Dictionary<string, string> Nested = new Dictionary<string, string>
        {
            { "productionsystem", "production.ProductionSystemInfos" },
            { "productioninertype", "productionsystem.ProductionSystemInerTypeInfos" },
            { "productionsoftware", "productioninertype.ProductionSoftWareInfos" },
            { "productiontask", "productioninertype.ProductionTasks" },
            { "productionrecode", "productionsystem.ProductionSystemRecodes" },
            { "purchasedevice", "purchaseplan.PurchasePlanDeviceInfos" },
            { "plangroup", "plan.PlanGroupInfos" },
            { "plantask", "plangroup.PlanTaskInfos" },
            { "instoragefile", "instorage.InStorageFileInfos" },
            { "repairdealrecode", "repairorder.DealRecodeInfos" },
            { "repairdelivery", "repairorder.RepairDeliveryInfos" },
            { "outstorage", "delivermanager.OutStorageInfos" },
        };

        /// <summary>
        /// Collections whose changes keep the record as it was in "(name)history", with HistoryOf = its Id.
        /// </summary>
        private static readonly HashSet<string> Historied = new HashSet<string>
        {
            "plan", "platformcarconfig", "production", "productionrecode", "system", "software", "docment", "yearlyspection"
        };

        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        private static readonly JsonMergeSettings MergeSettings = new JsonMergeSettings
        {
            MergeArrayHandling = MergeArrayHandling.Replace,
            PropertyNameComparison = Ci
        };

        private readonly string _dir;
        private readonly Dictionary<string, JArray> _colls = new Dictionary<string, JArray>();
        private long _seq;

        public Store(string dir)
        {
            _dir = dir;
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(dir, "*.json"))
                _colls[Path.GetFileNameWithoutExtension(file).ToLowerInvariant()] = (JArray)Parse(File.ReadAllText(file));
            _seq = _colls.Values.SelectMany(a => a.Descendants()).OfType<JProperty>()
                .Where(p => p.Name == "Id").Select(p => Int(p.Value)).DefaultIfEmpty(0).Max();
        }

        public static JToken Parse(string json)
        {
            return JsonConvert.DeserializeObject<JToken>(json, Settings);
        }

        public static long Int(JToken t)
        {
            double v;
            if (t != null && (t.Type == JTokenType.Integer || t.Type == JTokenType.Float))
                return (long)(double)t;
            return t != null && double.TryParse(t.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? (long)v : 0;
        }

        public static long Int(JObject o, string name)
        {
            return Int(o.GetValue(name, Ci));
        }

        private JArray Stored(string coll)
        {
            JArray a;
            if (!_colls.TryGetValue(coll, out a))
                _colls[coll] = a = new JArray();
            return a;
        }

        /// <summary>
        /// The stored records of a collection and those held in its parent collection's records.
        /// </summary>
        public List<JObject> All(string coll)
        {
            var list = Stored(coll).OfType<JObject>().ToList();
            string path;
            if (Nested.TryGetValue(coll, out path))
            {
                int dot = path.IndexOf('.');
                foreach (JObject parent in All(path.Substring(0, dot)))
                {
                    var items = parent.GetValue(path.Substring(dot + 1), Ci) as JArray;
                    if (items != null)
                        list.AddRange(items.OfType<JObject>());
                }
            }
            return list;
        }

        public JObject Find(string coll, long id)
        {
            return id > 0 ? All(coll).LastOrDefault(o => Int(o, "Id") == id) : null;
        }

        /// <summary>
        /// Inserts a record with a new Id, or merges it into the record that already has its Id.
        /// </summary>
        public JObject Insert(string coll, JObject rec)
        {
            long id = Int(rec, "Id");
            JObject old = Find(coll, id);
            if (old != null)
                return Merge(coll, old, rec);
            if (id <= 0)
                id = ++_seq;
            _seq = Math.Max(_seq, id);
            Set(rec, "Id", id);
            foreach (JProperty p in rec.Properties().Where(p => IsCreationDate(p.Name) && p.Value.ToString().StartsWith("0001")).ToList())
                p.Value = DateTime.Now.ToString("s");
            Link(rec, coll, new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>(coll, id) });
            Stored(coll).Add(rec);
            Save(coll);
            return rec;
        }

        public JObject Merge(string coll, JObject target, JObject sent)
        {
            long id = Int(target, "Id");
            if (Historied.Contains(coll))
            {
                var copy = (JObject)target.DeepClone();
                copy["HistoryOf"] = id;
                copy["IsHistory"] = true;
                Set(copy, "Id", ++_seq);
                Stored(coll + "history").Add(copy);
                Save(coll + "history");
            }
            var fields = (JObject)sent.DeepClone();
            fields.Remove(fields.Properties().FirstOrDefault(p => p.Name.Equals("Id", Ci))?.Name ?? "Id");
            target.Merge(fields, MergeSettings);
            Link(target, coll, new List<KeyValuePair<string, long>> { new KeyValuePair<string, long>(coll, id) });
            Save(coll);
            return target;
        }

        public bool Delete(string coll, long id)
        {
            JObject o = Find(coll, id);
            if (o == null)
                return false;
            o.Remove();
            Save(coll);
            return true;
        }

        /// <summary>
        /// Gives new Ids to the records in the list properties of a record, and sets their
        /// (collection)Id fields to the Ids of the records that hold them.
        /// </summary>
        private void Link(JObject rec, string coll, List<KeyValuePair<string, long>> owners)
        {
            foreach (JProperty p in rec.Properties().Where(p => p.Value is JArray).ToList())
            {
                string child = coll == null ? null : Nested.FirstOrDefault(n => n.Value.Equals(coll + "." + p.Name, Ci)).Key;
                foreach (JObject item in p.Value.OfType<JObject>())
                {
                    JToken idToken = item.GetValue("Id", Ci);
                    if (idToken != null && Int(idToken) == 0)
                        Set(item, "Id", ++_seq);
                    foreach (var owner in owners)
                        foreach (string name in new[] { owner.Key + "Id", owner.Key + "InfoId" })
                        {
                            JToken link = item.GetValue(name, Ci);
                            if (link != null && link.Type == JTokenType.Integer && Int(link) == 0)
                                link.Replace(owner.Value);
                        }
                    var inner = owners.ToList();
                    if (child != null)
                        inner.Add(new KeyValuePair<string, long>(child, Int(item, "Id")));
                    Link(item, child, inner);
                }
            }
        }

        private static bool IsCreationDate(string name)
        {
            return new[] { "CreatDate", "CreateTime", "CreatTime", "CreateDateTime" }.Contains(name, StringComparer.OrdinalIgnoreCase);
        }

        private static void Set(JObject o, string name, JToken value)
        {
            JProperty p = o.Properties().FirstOrDefault(x => x.Name.Equals(name, Ci));
            if (p != null)
                p.Value = value;
            else
                o[name] = value;
        }

        private void Save(string coll)
        {
            while (coll != null)
            {
                File.WriteAllText(Path.Combine(_dir, coll + ".json"), Stored(coll).ToString(Formatting.Indented));
                string path;
                coll = Nested.TryGetValue(coll, out path) ? path.Substring(0, path.IndexOf('.')) : null;
            }
        }
    }
}
