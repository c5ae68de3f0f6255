// Stand-in for the application server, which can't be had: its routes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    /// <summary>
    /// Answers "Controller/Action" by generic rules on the stored records, with a few computed routes.
    /// </summary>
    internal class Routes
    {
        private const StringComparison Ci = StringComparison.OrdinalIgnoreCase;

        /// <summary>
        /// Per controller, the collection of an action: the first "keyword:collection" whose keyword
        /// the action contains, else the ":collection" default, else the controller's name.
        /// Names starting with @ are computed from the stored records.
        /// </summary>
        private static readonly Dictionary<string, string> Colls = new Dictionary<string, string>
        {
            { "borrow", "instoragehistory:@inhistory outstoragehistory:@outhistory order:outstorage" },
            { "certificateinfo", ":certificate" },
            { "contract", "devchange:deliverdevchangecontract" },
            { "deliver", "managerrepair:delivermanagerrepair manager:delivermanager tovoid:delivermanager changecontractno:delivermanager progressstatue:delivermanager files:deliverfile" },
            { "device", "devicetype:devicetype" },
            { "dispatch", "opinion:dispatchopinion" },
            { "docment", "history:docmenthistory docmenttype:docmenttype" },
            { "manufacture", "taskfiles:productiontaskimage memorandum:memorandum staffs:staff dispatch:dispatch problem:dispatch task:productiontask" },
            { "plan", "history:planhistory" },
            { "plantask", "taskfiles:plantaskfile equipment:repairequipment staffs:staff" },
            { "platformcarconfig", "history:platformcarconfighistory" },
            { "platformtype", "platformcarinfo:platform" },
            { "production", "devicesofproductor:production queryselfbyhistory:productionrecodehistory recode:productionrecode queryselfbyid:productionrecode realdelete:productionrecode singeproductor:productionrecode history:productionhistory inertype:productioninertype software:productionsoftware platforminfos:productionplatform devicesbysystem:productiondevice productionsystem:productionsystem" },
            { "project", "projectsystem:projectsystem systemsof:projectsystem" },
            { "purchaseplan", "devicestatus:purchasedevice devicestatu:purchasestatu deviceinfo:purchasedevice multiquery:purchasedevice" },
            { "rebackdeviceinfo", ":rebackdevice" },
            { "repairorder", "delivery:repairdelivery dealrecode:repairdealrecode productionsystemrecode:productionrecode" },
            { "repairplatformcarinfoconfig", ":repairplatformconfig" },
            { "software", "history:softwarehistory" },
            { "softwaretype", "softwareinfos:software" },
            { "statistics", "repairrecordstatic:@repairrecord repairsoftwarerecordstatic:@repairrecord carstockpile:@stockpile instoragehistory:@inhistory outstoragehistory:@outhistory bytime:@devicestatistic goupby:@outhistory repairorderstatic:@repairstatic allorders:contract delivermanager:delivermanager starage:outstorage :@outdevicestatistic" },
            { "stock", "instoragefile:instoragefile postion:stockposition position:stockposition stockextend:devicestockextend renewinfo:outstoragerenew return:instorage borrow:outstorage instorag:instorage outstor:outstorage outstar:outstorage changeout:outstorage changeisinput:instorage storageorder:@stock stockhave:@stock" },
            { "system", "history:systemhistory" },
            { "systemtype", "softwareinfos:system systemsempl:system" },
            { "unqualifiedinfo", ":unqualified" },
            { "yearlyspectionoftemplate", "histo:yearlyspectionhistory :yearlyspection" },
        };

        /// <summary>
        /// Overrides where the generic rule gives the wrong shape: r= reply (rec: the record, true,
        /// id, n: count, list, bools: [true]), v= verb, one/many, id0 (an id of 0 finds nothing), c= collection, p:param=field,
        /// link= / res= collection linking records to an owner.
        /// </summary>
        private static readonly Dictionary<string, string> Spec = new Dictionary<string, string>
        {
            { "device/adddeviceinfo", "r=rec" },
            { "stock/addinstorageorder", "r=rec" },
            { "stock/addoutstorageorder", "r=rec" },
            { "stock/addpostionofstockinfo", "r=rec" },
            { "plan/addplaninfo", "r=rec" },
            { "purchaseplan/addpurchaseplaninfo", "r=rec" },
            { "production/addproductioninfo", "r=rec" },
            { "production/changeproductionsystemrecodeused", "r=rec" },
            { "docment/adddocmentinfo", "r=true" },
            { "memorandum/addmemoranduminfo", "r=true" },
            { "manufacture/addproductiontask", "r=true" },
            { "manufacture/addtaskfiles", "r=true" },
            { "attachment/modify", "r=id" },
            { "attachment/delete", "r=n" },
            { "purchaseplan/deletepurchaseplandevicestatu", "r=n" },
            { "stock/changeinstoragestaue", "r=list" },
            { "deliver/adddelivermanagerrepairinfo", "r=bools" },
            { "device/getdeviceinfobymodelandname", "one" },
            { "factory/getfactoryinfobyname", "one" },
            { "purchaseplan/getpurchaseplaninfosbyplanid", "one" },
            { "repairplatformcarinfoconfig/getrepairplatformcarinfoconfiginfo", "one" },
            { "stock/getapproveoutstoragerenewinfobyoutstorageid", "one" },
            { "stock/getstorageorderbydeviceid", "one id0" },
            { "stock/getpositionofdevicestoreinfosbydeviceid", "id0" },
            { "yearlyspectionoftemplate/gethistoyyearlyspectionoftemplateinfo", "one" },
            { "production/queryselfbyhistoryid", "one" },
            { "user/getnewversioninfo", "one c=version" },
            { "staff/getstaffinfobyname", "many" },
            { "stock/ishaveoutstorageofcontract", "p:no=ContractNo" },
            { "stock/getreturnorderinfos", "p:borrowid=OutStorageId" },
            { "check/addrecordandcheckinfo", "link=checkrecode" },
            { "check/getrescheckinfos", "res=checkrecode" },
            { "certificateinfo/addrecodandcertificate", "link=certificaterecode" },
            { "certificateinfo/getcertificateinfos", "res=certificaterecode" },
            { "deliver/adddeviceanddeliverinfo", "link=deliverrecode" },
            { "deliver/getresdeliverinfos", "res=deliverrecode" },
        };

        private static readonly string[] Inserts = { "add", "save", "submit", "insert", "create", "aplication", "apllicate", "applicantion", "reported" };
        private static readonly string[] Merges = { "modify", "modyfy", "chang", "set", "update", "edit", "sure", "approve", "progress", "concluding", "cancelconcluding", "assign", "assgin", "shield", "recorver", "rebak", "singe", "teammenbersure", "solve" };
        private static readonly string[] Deletes = { "delete", "delte", "remove", "realdelete" };
        private static readonly string[] Reserved = { "token", "pageindex", "pagesize", "pageidx", "pagesz", "userid", "data" };
        private static readonly string[] Keywords = { "keyword", "key", "keword", "keywords" };
        private static readonly string[] DateFields = { "Date", "CreatDate", "CreateTime", "CreatTime", "CreateDateTime", "ApplicatDate", "ApplicationDate", "SubmitDate", "DateTime", "UpTime", "OperaTime" };

        private readonly Store _db;
        private readonly int _ftpPort;
        private readonly string _ftpUser;
        private readonly string _ftpPassword;

        public Routes(Store db, int ftpPort, string ftpUser, string ftpPassword)
        {
            _db = db;
            _ftpPort = ftpPort;
            _ftpUser = ftpUser;
            _ftpPassword = ftpPassword;
        }

        public static JObject Reply(int result, string msg, JToken data, int total)
        {
            return new JObject { ["result"] = result, ["msg"] = msg, ["data"] = data, ["total"] = total };
        }

        private static JObject Ok(JToken data, int total = 0)
        {
            return Reply(1, "", data, total);
        }

        /// <summary>
        /// Answers one call: q holds the query string, body the POST body (null on GET).
        /// </summary>
        public JObject Handle(string ctrl, string action, Dictionary<string, string> q, JToken body)
        {
            ctrl = ctrl.Trim().ToLowerInvariant();
            action = action.Trim().ToLowerInvariant();
            string key = ctrl + "/" + action;
            string spec;
            Spec.TryGetValue(key, out spec);
            spec = " " + spec + " ";

            var b = body as JObject;
            JToken data = b != null && b.Property("Data", Ci) != null ? b.GetValue("Data", Ci) : body;
            var p = new Dictionary<string, string>(q, StringComparer.OrdinalIgnoreCase);
            if (b != null && data != body)
                foreach (JProperty prop in b.Properties())
                    p[prop.Name] = prop.Value is JArray ? string.Join(",", prop.Value) : prop.Value.ToString();

            JObject computed = Computed(key, data, p);
            if (computed != null)
                return computed;

            string coll = Option(spec, "c") ?? Collection(ctrl, action);
            string verb = Option(spec, "v") ?? Verb(action);
            string reply = Option(spec, "r");
            if (data == null && body == null && verb != "read" && verb != "exists")
                data = FromQuery(q);

            string link = Option(spec, "link");
            if (link != null)
            {
                foreach (JObject item in Items(data))
                    _db.Insert(link, new JObject { ["OwnerId"] = Store.Int(b.GetValue("PageIndex", Ci)), ["RecordId"] = Store.Int(item, "Id") });
                return Ok(true);
            }
            string res = Option(spec, "res");
            if (res != null)
            {
                string record = p.Where(x => !Reserved.Contains(x.Key.ToLowerInvariant())).Select(x => x.Value).FirstOrDefault();
                var owners = new HashSet<long>(_db.All(res).Where(l => l["RecordId"].ToString() == record).Select(l => Store.Int(l, "OwnerId")));
                var list = _db.All(coll).Where(o => owners.Contains(Store.Int(o, "Id"))).ToList();
                return Ok(new JArray(list), list.Count);
            }

            switch (verb)
            {
                case "insert":
                    {
                        JObject last = null;
                        foreach (JObject item in Items(data))
                        {
                            Number(coll, item);
                            // A delivery task's out-storage orders are out-storage records (Store's Nested), numbered as such.
                            foreach (JObject order in (coll == "delivermanager" ? item["OutStorageInfos"] as JArray : null) ?? new JArray())
                                Number("outstorage", order);
                            last = _db.Insert(coll, item);
                            if (coll == "invalid")
                                Void(last);
                        }
                        return Ok(reply == "rec" ? last : reply == "true" ? true : reply == "bools" ? new JArray(true) : (JToken)(last == null ? 0 : Store.Int(last, "Id")));
                    }
                case "merge":
                    {
                        var done = new List<JObject>();
                        foreach (JObject item in Items(data))
                        {
                            JObject target = _db.Find(coll, Store.Int(item, "Id"));
                            if (target == null && body == null && item.HasValues)
                                target = _db.All(coll).LastOrDefault(o => Field(o, item.Properties().First().Name) != null && Match(o, item.Properties().First().Name, item.Properties().First().Value.ToString(), true));
                            if (target == null)
                                continue;
                            // A number that the server gave stays when a later modify sends none.
                            if (coll.EndsWith("storage") && string.IsNullOrEmpty((string)item["No"]))
                                item.Remove("No");
                            done.Add(Change(coll, target, item));
                        }
                        if (coll == "instorage")
                            done.ForEach(Unqualified);
                        if (coll == "invalid")
                            done.ForEach(Void);
                        if (reply == "rec")
                            return Ok(done.LastOrDefault());
                        if (reply == "list")
                            return Ok(new JArray(done), done.Count);
                        if (reply == "id")
                            return Ok(done.Count == 0 ? 0 : Store.Int(done.Last(), "Id"));
                        return Ok(reply == "bools" ? new JArray(true) : (JToken)true);
                    }
                case "delete":
                    {
                        var ids = data is JArray ? data.Select(Id).ToList() : new List<long> { Id(data) };
                        int n = ids.Count(id => _db.Delete(coll, id));
                        return Ok(reply == "n" ? n : (JToken)true);
                    }
            }

            bool near = action.Contains("near");
            bool one = spec.Contains(" one ") || near || !spec.Contains(" many ") && coll[0] != '@' && (action.EndsWith("byid") || action.EndsWith("no"));
            bool byId = one && !near && (action.EndsWith("byid") || p.ContainsKey("id"));
            // Which plans or repair orders a staff member sees (staffId, or the LoginStaffId of Data) is no field of them: see Sees.
            string staff = null;
            if (key == "plan/getplaninfosbypage" || key.StartsWith("repairorder/") && key.EndsWith("bypage"))
            {
                staff = Param(p, "staffId") ?? (data as JObject)?["LoginStaffId"]?.ToString();
                p.Remove("staffId");
                (data as JObject)?.Remove("LoginStaffId");
            }
            List<JObject> rows = Filter(coll, p, data as JObject, one, byId, verb == "exists", spec);
            if (staff != null && !IsAny(staff))
                rows = rows.Where(r => Sees(staff, coll, r)).ToList();
            if (coll == "device")
                rows = rows.Select(Typed).ToList();
            if (coll == "outstorage")
                rows = Returned(rows);
            if (key == "repairorder/getrepairorderinfobyid")
                rows = rows.Select(WithDevice).ToList();
            // Borrow orders are the out orders of Type 1, return orders the in orders of Type 1.
            if (coll == "outstorage" && action.Contains("borrow") || coll == "instorage" && action.Contains("return"))
                rows = rows.Where(r => Store.Int(r, "Type") == 1).ToList();
            if (key == "stock/getallstockhavenums")
                rows = rows.Where(r => Store.Int(r, "Num") > 0).ToList();
            if (verb == "exists")
                return Ok(rows.Count > 0);
            if (action.Contains("count"))
                return Ok(rows.Count);
            // A one-record lookup that finds nothing answers as its callers take "none": result 0, data null.
            if (one)
                return rows.Count == 0 ? Reply(0, "记录不存在", null, 0) : Ok(rows.Last());

            int size = (int)Math.Min(int.MaxValue, Store.Int(Param(p, "pageSize", "pageSz")));
            long skip = Math.Max(0, Store.Int(Param(p, "pageIndex", "pageIdx")) - 1) * (long)size;
            var page = size > 0 ? rows.Skip((int)Math.Min(int.MaxValue, skip)).Take(size) : rows;
            return Ok(new JArray(page), rows.Count);
        }

        /// <summary>
        /// The items that an in-storage check sends back (BackNum above 0) become unqualified
        /// records, one per order line.
        /// </summary>
        private void Unqualified(JObject order)
        {
            foreach (JObject m in (order["Materials"] as JArray ?? new JArray()).OfType<JObject>())
            {
                if (Store.Int(m, "BackNum") <= 0 || _db.All("unqualified").Any(u => Store.Int(u, "MaterialId") == Store.Int(m, "Id")))
                    continue;
                _db.Insert("unqualified", new JObject
                {
                    ["DeviceId"] = m["DeviceId"], ["DeviceName"] = m["DeviceName"], ["DeviceModel"] = m["ModelName"], ["DeviceNo"] = m["DeviceNo"],
                    ["FactoryId"] = m["FactoryId"], ["FactoryName"] = order["FactoryName"], ["Source"] = 0, ["Status"] = 0,
                    ["QualityInspectorId"] = order["QualityInspectorId"], ["QualityInspectorName"] = order["QualityInspectorName"],
                    ["PurechaseName"] = order["PurchaseName"], ["InStorerageId"] = order["Id"], ["MaterialId"] = m["Id"], ["Num"] = m["BackNum"],
                    ["CreateDateTime"] = DateTime.Now.ToString("s"), ["QualityDateTime"] = DateTime.Now.ToString("s")
                });
            }
        }

        /// <summary>
        /// Merges fields into a record; when an out-order passes into the stock's count (Stocked) it
        /// goes out that day (DateTime, 出库日期), and going in or out of the count, the positions that
        /// its review allotted (出库明细) give or take back what it takes. An in-order going in or out of
        /// the count adds or takes back what its review allotted (入库明细) to the device's stock position of
        /// that name, which it makes when there is none.
        /// </summary>
        private JObject Change(string coll, JObject order, JObject fields)
        {
            bool stocked = Stocked(coll, order);
            long status = Store.Int(order, "Statue");
            _db.Merge(coll, order, fields);
            if (coll == "outstorage" && Store.Int(order, "Statue") != status)
                Deliver(order);
            if (Stocked(coll, order) == stocked)
                return order;
            // 1: the order went into the count, -1: it left it.
            int into = stocked ? -1 : 1;
            if (coll == "instorage")
            {
                foreach (JObject put in (order["Materials"] as JArray ?? new JArray()).SelectMany(m => m["入库明细"] as JArray ?? new JArray()).OfType<JObject>())
                {
                    long device = Store.Int(put, "DeviceId");
                    JObject position = _db.All("stockposition").LastOrDefault(s => Store.Int(s, "DeviceId") == device && (string)s["Position"] == (string)put["Position"])
                        ?? _db.Insert("stockposition", new JObject
                        {
                            ["DeviceStockId"] = device, ["DeviceId"] = device, ["DeviceCode"] = put["DeviceNo"], ["DeviceName"] = put["DeviceName"],
                            ["Position"] = put["Position"], ["Num"] = 0
                        });
                    Shift(position, into * Store.Int(put, "Num"));
                }
                return order;
            }
            if (into > 0)
                _db.Merge(coll, order, new JObject { ["DateTime"] = DateTime.Now.ToString("s") });
            foreach (JObject taken in (order["OutMaterials"] as JArray ?? new JArray()).SelectMany(m => m["出库明细"] as JArray ?? new JArray()).OfType<JObject>())
            {
                JObject position = _db.Find("stockposition", Store.Int(taken, "PositionOfDeviceStoreId"));
                if (position != null)
                    Shift(position, -into * Store.Int(taken, "OutNum"));
            }
            return order;
        }

        private void Shift(JObject position, long by)
        {
            _db.Merge("stockposition", position, new JObject { ["Num"] = Store.Int(position, "Num") + by });
        }

        private static readonly Dictionary<long, int> DeliverStatues = new Dictionary<long, int> { { 1, 2 }, { 5, 1 }, { 2, 3 }, { 3, 4 } };

        /// <summary>
        /// A delivery task follows the out-storage order it holds (OutStorageInfos): submitted, Submit (2);
        /// rejected, Reback (1); passed review, the stock taken, Agreed (3, 出库中); approved, OutStore (4, 已出库).
        /// </summary>
        private void Deliver(JObject order)
        {
            JObject task = _db.All("delivermanager").LastOrDefault(m => (m["OutStorageInfos"] as JArray ?? new JArray()).Any(o => ReferenceEquals(o, order)));
            int statue;
            if (task != null && DeliverStatues.TryGetValue(Store.Int(order, "Statue"), out statue))
                _db.Merge("delivermanager", task, new JObject { ["Statue"] = statue });
        }

        /// <summary>
        /// Whether the workflow has moved a stock order's goods: an in-order once in stock (生效,
        /// Complete 4), an out-order once it passed review (已通过出库 Agree 2, then Sure 3, Complete 4);
        /// an order waiting to be voided (ToBeTovoid -2) counts as the status it left.
        /// </summary>
        private static bool Stocked(string coll, JObject order)
        {
            long status = Store.Int(order, "Statue");
            if (status == -2)
                status = Store.Int(order, "TempStatues");
            return coll == "instorage" ? status == 4 : coll == "outstorage" && status >= 2 && status <= 4;
        }

        /// <summary>
        /// A void request (Type 0: in-order, 1: out-order, by No) and its decision apply to the order:
        /// on the request it keeps the status it leaves (TempStatues) and waits as ToBeTovoid (-2), an
        /// approval voids it (Tovoid 8), a refusal gives it back the status it left; IsToTovoid holds
        /// the request's status.
        /// </summary>
        private void Void(JObject request)
        {
            string coll = Store.Int(request, "Type") == 0 ? "instorage" : "outstorage";
            JObject order = _db.All(coll).LastOrDefault(o => (string)o["No"] == (string)request["No"]);
            long status = Store.Int(request, "Status");
            if (order != null)
                Change(coll, order, status == 0
                    ? new JObject { ["TempStatues"] = Store.Int(order, "Statue"), ["Statue"] = -2, ["IsToTovoid"] = status }
                    : new JObject { ["Statue"] = status == 1 ? 8 : Store.Int(order, "TempStatues"), ["IsToTovoid"] = status });
        }

        /// <summary>
        /// A device with the name of its type, taken from the device type records (the device screen
        /// stores the TypeId only).
        /// </summary>
        private JObject Typed(JObject device)
        {
            var typed = (JObject)device.DeepClone();
            typed["TypeName"] = _db.Find("devicetype", Store.Int(device, "TypeId"))?["TypeName"] ?? device["TypeName"];
            return typed;
        }

        /// <summary>
        /// Out orders, the borrow orders (Type 1) with what has come back into stock of each line (ReturnNum): the lines
        /// of the return slips (in-orders of Type 1) that point at it (OutMaterialId), while the slip is in stock (Stocked).
        /// </summary>
        private List<JObject> Returned(List<JObject> orders)
        {
            ILookup<long, long> returns = _db.All("instorage").Where(o => Store.Int(o, "Type") == 1 && Stocked("instorage", o))
                .SelectMany(o => (o["Materials"] as JArray ?? new JArray()).OfType<JObject>())
                .ToLookup(l => Store.Int(l, "OutMaterialId"), l => Store.Int(l, "Num"));
            return orders.Select(order =>
            {
                if (Store.Int(order, "Type") != 1)
                    return order;
                var returned = (JObject)order.DeepClone();
                foreach (JObject m in (returned["OutMaterials"] as JArray ?? new JArray()).OfType<JObject>())
                    m["ReturnNum"] = returns[Store.Int(m, "Id")].Sum();
                return returned;
            }).ToList();
        }

        /// <summary>
        /// Whether a staff member sees a plan: he applied for it (AplicationId), or he is one of the persons in
        /// charge of its project (PersonInChargeId, staff ids separated by commas), as the plan screens offer
        /// him its project; a repair order: he submitted it, dispatched it (AssignorId) or handles it (DealStaffId).
        /// </summary>
        private bool Sees(string staff, string coll, JObject record)
        {
            if (coll == "repairorder")
                return new[] { "SubmitStaffId", "AssignorId", "DealStaffId" }.Any(f => Store.Int(record, f).ToString() == staff);
            return Store.Int(record, "AplicationId").ToString() == staff
                || ((string)_db.Find("project", Store.Int(record, "ProjectId"))?["PersonInChargeId"] ?? "").Split(',').Contains(staff);
        }

        /// <summary>
        /// A repair order with the device it repairs (DeviceInfo): of Type 1 the device of its PlatformSystemId;
        /// else the device (DeviceId) of the system (SystemId) that its car configuration's system
        /// (PlatformSystemId) is, the way the order's pause and resume reach the device. A system with no
        /// device stands for itself (its name, number and model, device id 0), as program 2 takes it into stock.
        /// </summary>
        private JObject WithDevice(JObject order)
        {
            long id = Store.Int(order, "PlatformSystemId");
            JObject system = null;
            if (Store.Int(order, "Type") != 1)
            {
                JObject config = _db.All("platformcarconfig").SelectMany(c => c["PlatformSystemInfos"] as JArray ?? new JArray())
                    .OfType<JObject>().LastOrDefault(s => Store.Int(s, "Id") == id);
                system = _db.Find("system", Store.Int(config?["SystemId"]));
                id = Store.Int(system?["DeviceId"]);
            }
            JObject device = _db.Find("device", id), repaired = (JObject)order.DeepClone();
            if (device != null)
                repaired["DeviceInfo"] = Typed(device);
            else if (system != null)
                repaired["DeviceInfo"] = new JObject { ["Id"] = 0, ["Name"] = system["Name"], ["No"] = system["No"], ["Model"] = system["Model"] };
            return repaired;
        }

        /// <summary>
        /// The server numbers a new stock order: RK (in), HL (return), CK (out) or JL (borrow),
        /// the date and a serial.
        /// </summary>
        private void Number(string coll, JObject item)
        {
            if (coll != "instorage" && coll != "outstorage" || !string.IsNullOrEmpty((string)item["No"]) || _db.Find(coll, Store.Int(item, "Id")) != null)
                return;
            string prefix = coll == "instorage" ? (Store.Int(item, "Type") == 1 ? "HL" : "RK") : (Store.Int(item, "Type") == 1 ? "JL" : "CK");
            item["No"] = prefix + NextNo(coll);
        }

        /// <summary>
        /// The date and the serial that the next record of a collection takes: one above the highest
        /// serial of that day that a stored number (No) has.
        /// </summary>
        private string NextNo(string coll)
        {
            string day = DateTime.Now.ToString("yyyyMMdd");
            int last = _db.All(coll).Select(o => Regex.Match((string)o["No"] ?? "", day + @"(\d+)$")).Where(m => m.Success)
                .Select(m => int.Parse(m.Groups[1].Value)).DefaultIfEmpty(0).Max();
            return day + (last + 1).ToString("000");
        }

        private static string Option(string spec, string name)
        {
            Match m = Regex.Match(spec, " " + name + "=(\\S+)");
            return m.Success ? m.Groups[1].Value : null;
        }

        private static string Collection(string ctrl, string action)
        {
            string pairs;
            if (!Colls.TryGetValue(ctrl, out pairs))
                return ctrl;
            foreach (string pair in pairs.Split(' '))
            {
                int colon = pair.IndexOf(':');
                if (colon == 0 || action.Contains(pair.Substring(0, colon)))
                    return pair.Substring(colon + 1);
            }
            return ctrl;
        }

        private static string Verb(string action)
        {
            if (Deletes.Any(action.StartsWith))
                return "delete";
            if (Inserts.Any(action.StartsWith))
                return "insert";
            if (Merges.Any(action.StartsWith))
                return "merge";
            if (action.StartsWith("is") || action.StartsWith("have"))
                return "exists";
            return "read";
        }

        private static IEnumerable<JObject> Items(JToken data)
        {
            return data is JArray ? data.OfType<JObject>() : data is JObject ? new[] { (JObject)data } : new JObject[0];
        }

        private static long Id(JToken t)
        {
            return t is JObject ? Store.Int((JObject)t, "Id") : Store.Int(t);
        }

        private static string Param(Dictionary<string, string> p, params string[] names)
        {
            return names.Select(n => { string v; return p.TryGetValue(n, out v) ? v : null; }).FirstOrDefault(v => v != null);
        }

        /// <summary>
        /// A record made from the query string of a GET that writes, its values typed.
        /// </summary>
        private static JObject FromQuery(Dictionary<string, string> q)
        {
            var o = new JObject();
            foreach (var kv in q.Where(kv => !Reserved.Contains(kv.Key.ToLowerInvariant())))
            {
                long l;
                bool f;
                string name = char.ToUpperInvariant(kv.Key[0]) + kv.Key.Substring(1);
                o[name] = long.TryParse(kv.Value, out l) ? l : bool.TryParse(kv.Value, out f) ? f : (JToken)kv.Value;
            }
            return o;
        }

        private JObject Computed(string key, JToken data, Dictionary<string, string> p)
        {
            switch (key)
            {
                case "user/login":
                    {
                        var d = data as JObject ?? new JObject();
                        string name = (string)d.GetValue("UserName", Ci), password = (string)d.GetValue("Password", Ci);
                        JObject user = _db.All("user").LastOrDefault(u => string.Equals((string)u.GetValue("UserName", Ci), name, Ci));
                        if (user == null || password == null || password != (string)user.GetValue("PassWord", Ci))
                            return Reply(0, "用户名或密码错误", null, 0);
                        var reply = (JObject)user.DeepClone();
                        reply["Token"] = Guid.NewGuid().ToString("N");
                        // The staff record the account is linked to, as it stands now (人员管理 changes a position).
                        JObject staff = _db.Find("staff", Store.Int(user, "StaffId"));
                        if (staff != null)
                            reply["StaffInfo"] = staff.DeepClone();
                        return Ok(reply);
                    }
                case "user/getftphostinfo":
                    return Ok(new JObject { ["Ip"] = "127.0.0.1", ["Port"] = _ftpPort, ["UserName"] = _ftpUser, ["PassWord"] = _ftpPassword, ["Directory"] = "" });
                case "user/getserverlocationtime":
                    return Ok(DateTime.Now.ToString("s"));
                case "stock/getnotifydays":
                    return Ok(Setting()["NotifyDays"] ?? 0);
                case "purchaseplan/getpurchasedevicescope":
                    return Ok(Setting()["PurchaseDeviceScope"] ?? DateTime.MinValue.ToString("s"));
                case "stock/setnotifydays":
                    _db.Merge("setting", Setting(), new JObject { ["NotifyDays"] = Store.Int(Param(p, "days")) });
                    return Ok(true);
                case "purchaseplan/setpurchasedevicescope":
                    DateTime start;
                    DateTime.TryParse(Param(p, "StartDate"), out start);
                    _db.Merge("setting", Setting(), new JObject { ["PurchaseDeviceScope"] = start.ToString("s") });
                    return Ok(true);
                case "repairorder/ordermaxid":
                    return Ok(_db.All("repairorder").Select(o => Store.Int(o, "Id")).DefaultIfEmpty(0).Max());
                case "production/getproductionno":
                    return Ok(NextNo("production"));
                case "deliver/getdelivermanagerinfobyid":
                    {
                        // A delivery task with the shipments, sign-offs and repair links stored under its id.
                        JObject m = _db.Find("delivermanager", Store.Int(Param(p, "id")));
                        if (m == null)
                            return Reply(0, "发货任务不存在", null, 0);
                        m = (JObject)m.DeepClone();
                        long id = Store.Int(m, "Id");
                        m["DeliverInfos"] = new JArray(_db.All("deliver").Where(o => Store.Int(o, "DeliverManagerId") == id));
                        m["CheckInfos"] = new JArray(_db.All("check").Where(o => Store.Int(o, "DeliverManagerId") == id));
                        var links = _db.All("delivermanagerrepair").Where(o => Store.Int(o, "DeliverManagerId") == id).ToList();
                        m["DeliverManagerRepairInfos"] = new JArray(links);
                        // A product record linked to a repair order carries its RepairId.
                        var records = m["ProductionSystemRecodes"] as JArray ?? new JArray();
                        foreach (JObject r in records.OfType<JObject>())
                        {
                            JObject link = links.LastOrDefault(l => Store.Int(l, "RecordId") == Store.Int(r, "Id"));
                            if (link != null)
                                r["RepairId"] = link["RepairId"];
                        }
                        // A repair link with no product record (program 3's 一键发货) ships its order's repaired product,
                        // once: program 2 saves the task back with the row it was given.
                        foreach (JObject link in links.Where(l => Store.Int(l, "RecordId") == 0 && !records.OfType<JObject>().Any(r => Store.Int(r, "RepairId") == Store.Int(l, "RepairId"))))
                        {
                            JObject order = _db.Find("repairorder", Store.Int(link, "RepairId"));
                            var device = order == null ? null : WithDevice(order)["DeviceInfo"] as JObject;
                            if (device != null)
                                records.Add(new JObject { ["Id"] = 0, ["RepairId"] = link["RepairId"], ["No"] = order["SerialNo"], ["SystemName"] = device["Name"], ["SystemModel"] = device["Model"], ["Num"] = 1 });
                        }
                        m["ProductionSystemRecodes"] = records;
                        return Ok(m);
                    }
                case "deliver/applicantiontovoid":
                case "deliver/approvetovoid":
                    {
                        // An application keeps the status it leaves (TempStatues) and waits as TovoidApplication (9);
                        // an approval sets the status it is given.
                        JObject m = _db.Find("delivermanager", Store.Int(Param(p, "id")));
                        if (m == null)
                            return Reply(0, "发货任务不存在", null, 0);
                        _db.Merge("delivermanager", m, key.EndsWith("applicantiontovoid")
                            ? new JObject { ["VoidReason"] = Param(p, "VoidReason"), ["TempStatues"] = Store.Int(m, "Statue"), ["Statue"] = 9 }
                            : new JObject { ["VoidReback"] = Param(p, "VoidReback"), ["Statue"] = Store.Int(Param(p, "status")) });
                        return Ok(new JArray(true));
                    }
                case "stock/getprojecttasknos":
                    return Ok(new JArray(_db.All("outstorage").Select(o => (string)o["ProductionNo"]).Where(s => !string.IsNullOrEmpty(s)).Distinct()));
            }
            return null;
        }

        private JObject Setting()
        {
            return _db.All("setting").FirstOrDefault() ?? _db.Insert("setting", new JObject());
        }

        /// <summary>
        /// The records of a collection that match the parameters and the fields of Data: a keyword
        /// is looked for in every text field, a text field matches by "contains" (exactly for
        /// one record), numbers and ids by equality (a lookup by id 0 finds nothing); 0, -1, false, empty and default dates mean
        /// any, and so does a parameter no record field answers to. start/end/min/max dates bound
        /// the record's date. Display texts of Data (StrState, TypeStr) are left out.
        /// </summary>
        private List<JObject> Filter(string coll, Dictionary<string, string> p, JObject data, bool one, bool byId, bool strict, string spec)
        {
            // Stored histories keep their record's Id in HistoryOf; the computed ones (@inhistory) are filtered like any rows.
            bool history = coll[0] != '@' && coll.EndsWith("history") && !byId;
            bool firstId = byId;
            DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
            var conds = new List<KeyValuePair<string, string>>();
            foreach (var kv in p)
            {
                string name = kv.Key.ToLowerInvariant(), value = kv.Value;
                DateTime date;
                if ((firstId || spec.Contains(" id0 ")) && name.EndsWith("id") && !Reserved.Contains(name) && IsAny(value))
                    return new List<JObject>();
                if (Reserved.Contains(name) || IsAny(value))
                    continue;
                if ((name.StartsWith("start") || name.StartsWith("min")) && DateTime.TryParse(value, out date))
                    from = date;
                else if ((name.StartsWith("end") || name.StartsWith("max")) && DateTime.TryParse(value, out date))
                    to = date;
                else
                {
                    string field = Option(spec, "p:" + name) ?? (name == "querstatyps" ? "Statue" : kv.Key);
                    if (name.EndsWith("id") && (history || firstId))
                    {
                        field = history ? "HistoryOf" : "Id";
                        firstId = false;
                    }
                    conds.Add(new KeyValuePair<string, string>(field, value));
                }
            }
            if (data != null)
                // StrState, TypeStr and the like are display texts that the models compute from other
                // fields: they come with every Data object and are no search conditions.
                foreach (JProperty prop in data.Properties().Where(x => x.Value is JValue && !Regex.IsMatch(x.Name, "^Str[A-Z]|Str$")))
                {
                    string value = prop.Value.ToString();
                    if (!IsAny(value) && !Regex.IsMatch(value, @"^\d{4}-\d\d-\d\dT"))
                        conds.Add(new KeyValuePair<string, string>(history && prop.Name == "Id" ? "HistoryOf" : prop.Name, value));
                }
            IEnumerable<JObject> rows = coll[0] == '@' ? Rows(coll, from, to) : _db.All(coll);
            return rows.Where(r => conds.All(c => Keywords.Contains(c.Key.ToLowerInvariant())
                    ? r.Properties().Any(x => x.Value.Type == JTokenType.String && ((string)x.Value).IndexOf(c.Value, Ci) >= 0)
                    : Match(r, c.Key, c.Value, one, strict))
                && InRange(r, from, to)).ToList();
        }

        private static bool IsAny(string value)
        {
            DateTime date;
            return string.IsNullOrEmpty(value) || value == "0" || value == "-1" || value.Equals("false", Ci)
                || DateTime.TryParse(value, out date) && (date == DateTime.MinValue || date.Year == 9999);
        }

        private static bool InRange(JObject r, DateTime from, DateTime to)
        {
            JToken t = DateFields.Select(f => r.GetValue(f, Ci)).FirstOrDefault(x => x != null);
            DateTime date;
            return t == null || !DateTime.TryParse(t.ToString(), out date) || date.Year < 2 || date >= from && date <= to;
        }

        /// <summary>
        /// Whether a record's field (or a field of the records in its lists) answers to a value; a
        /// record with no such field matches unless strict.
        /// </summary>
        private static bool Match(JObject r, string name, string value, bool exact, bool strict = false)
        {
            var values = new List<JToken>();
            JToken t = Field(r, name);
            if (t != null)
                values.Add(t);
            else
                foreach (JObject item in r.Properties().Where(x => x.Value is JArray).SelectMany(x => x.Value.OfType<JObject>()))
                    if ((t = Field(item, name)) != null)
                        values.Add(t);
            return values.Count == 0 ? !strict : values.Any(v => Equal(v, value, exact));
        }

        private static bool Equal(JToken v, string value, bool exact)
        {
            if (value.Contains(",") && v.Type != JTokenType.String)
                return value.Split(',').Any(x => Equal(v, x.Trim(), true));
            double d;
            bool f;
            switch (v.Type)
            {
                case JTokenType.Integer:
                case JTokenType.Float:
                    return !double.TryParse(value, out d) || (double)v == d;
                case JTokenType.Boolean:
                    return !bool.TryParse(value, out f) || (bool)v == f;
                case JTokenType.String:
                    return exact ? ((string)v).Equals(value, Ci) : ((string)v).IndexOf(value, Ci) >= 0;
                case JTokenType.Null:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The field a parameter names: the same name (case, "_" and "Info" aside), the name
        /// without a plural s, a field ending with it, a field it ends with, or for xId a field
        /// x...Id.
        /// </summary>
        private static JToken Field(JObject r, string name)
        {
            Func<string, string> norm = s => s.ToLowerInvariant().Replace("_", "").Replace("info", "");
            string n = norm(name), single = n.Length > 3 && n.EndsWith("s") ? n.Substring(0, n.Length - 1) : n;
            var props = r.Properties().Select(x => new { x, f = norm(x.Name) }).ToList();
            var hit = props.FirstOrDefault(x => x.f == n) ?? props.FirstOrDefault(x => x.f == single);
            if (hit == null && n.Length >= 4)
                hit = props.FirstOrDefault(x => x.f.EndsWith(n))
                    ?? props.FirstOrDefault(x => x.f.Length >= 5 && x.f.EndsWith("id") && n.EndsWith(x.f))
                    ?? (n.EndsWith("id") ? props.FirstOrDefault(x => x.f.StartsWith(n.Substring(0, n.Length - 2)) && x.f.EndsWith("id")) : null);
            return hit?.x.Value;
        }

        /// <summary>
        /// Rows computed from the stored in- and out-storage orders and repair orders; from and to
        /// bound the in and out counts of @stock and @devicestatistic.
        /// </summary>
        private IEnumerable<JObject> Rows(string coll, DateTime from, DateTime to)
        {
            var ins = Lines("instorage", "Materials");
            var outs = Lines("outstorage", "OutMaterials");
            switch (coll)
            {
                case "@inhistory":
                    return ins.Select(l => History(l.Key, l.Value, false));
                case "@outhistory":
                    return outs.Select(l => History(l.Key, l.Value, true));
                case "@outdevicestatistic":
                    return outs.Select(l => new JObject
                    {
                        ["Id"] = l.Value["Id"], ["DeviceId"] = l.Value["DeviceId"], ["DeviceName"] = l.Value["DeviceName"],
                        ["DeviceCode"] = l.Value["DeviceNo"], ["DeviceType"] = l.Value["TypeName"], ["Model"] = l.Value["ModelName"],
                        ["ProjectName"] = l.Key["ProjectName"], ["ProjectNo"] = l.Key["ProjectNo"], ["ProductionNo"] = l.Key["ProductionNo"],
                        ["OrderNo"] = l.Key["ContractNo"], ["ContractNo"] = l.Key["ContractNo"], ["CustomerId"] = l.Key["CustomerId"],
                        ["CustomerName"] = l.Key["CustomerName"], ["Num"] = l.Value["Num"], ["Unite"] = l.Value["Unit"], ["Date"] = l.Key["CreatDate"]
                    });
                case "@repairstatic":
                    return _db.All("repairorder").Select(o => new JObject
                    {
                        ["Id"] = o["Id"], ["SerialNo"] = o["SerialNo"], ["SystemId"] = o["PlatformSystemId"], ["SystemNo"] = o["platformSystemNo"],
                        ["SystemName"] = o["PlatformSystemName"], ["SystemModel"] = o["SysteamModel"], ["ProjectId"] = o["ProjectId"],
                        ["ProjectName"] = (string)o["ProjectName"] ?? "", ["num"] = 1, ["SubDateTime"] = o["SubmitDate"], ["Description"] = o["Description"],
                        ["SolutionRemark"] = o["SolutionRemark"], ["Date"] = o["SubmitDate"],
                        ["Year"] = DateTime.TryParse((string)o["SubmitDate"] ?? "", out DateTime d) ? d.Year : 0
                    });
                case "@repairrecord":
                    return _db.All("repairorder").Select(o => new JObject
                    {
                        ["Id"] = o["Id"], ["Type"] = 0, ["Code"] = o["No"], ["Name"] = o["PlatformSystemName"], ["Specification"] = o["SysteamModel"],
                        ["Num"] = 1, ["OriginalName"] = o["Description"], ["Remarks"] = o["SolutionRemark"], ["OutTime"] = o["SubmitDate"],
                        ["ProjectId"] = o["ProjectId"], ["SystemId"] = o["PlatformSystemId"],
                        ["Year"] = DateTime.TryParse((string)o["SubmitDate"] ?? "", out DateTime d) ? d.Year : 0, ["Month"] = d.Month,
                        ["StaticReportModelInfo"] = new JArray(new JObject { ["Serno"] = o["SerialNo"], ["DateArr"] = o["SubmitDate"] })
                    });
                case "@stockpile":
                    return Rows("@stock", from, to).Select(s => new JObject
                    {
                        ["Id"] = s["Id"], ["Code"] = s["DeviceNo"], ["Name"] = s["DeviceName"], ["Specification"] = s["ModelName"],
                        ["Number"] = s["Num"], ["Remarks"] = s["TypeName"]
                    });
            }
            // @stock and @devicestatistic: one row per device, in minus out; the in and out counts within the dates.
            var rows = new Dictionary<long, JObject>();
            foreach (var l in ins.Select(x => new { x, sign = 1 }).Concat(outs.Select(x => new { x, sign = -1 })))
            {
                JObject m = l.x.Value, row;
                long device = Store.Int(m, "DeviceId");
                if (!rows.TryGetValue(device, out row))
                    rows[device] = row = new JObject
                    {
                        ["Id"] = device, ["DeviceId"] = device, ["DeviceCode"] = m["DeviceNo"], ["DeviceNo"] = m["DeviceNo"],
                        ["DeviceName"] = m["DeviceName"], ["ModelName"] = m["ModelName"], ["Model"] = m["ModelName"], ["TypeId"] = m["TypeId"],
                        ["TypeName"] = m["TypeName"], ["DeviceType"] = m["TypeName"], ["Unit"] = m["Unit"],
                        ["Num"] = 0, ["StorNum"] = 0, ["InNum"] = 0, ["OutNum"] = 0,
                        ["库存明细"] = new JArray(_db.All("stockposition").Where(s => Store.Int(s, "DeviceId") == device))
                    };
                long num = Store.Int(m, "Num") * l.sign;
                row["Num"] = row["StorNum"] = Store.Int(row, "Num") + num;
                if (InRange(l.x.Key, from, to))
                    row[l.sign > 0 ? "InNum" : "OutNum"] = Store.Int(row, l.sign > 0 ? "InNum" : "OutNum") + Math.Abs(num);
            }
            return rows.Values;
        }

        /// <summary>
        /// The lines of the orders that the workflow has put into or taken out of stock (Stocked);
        /// an in-line counts what passed the quality check (QualifiedNum).
        /// </summary>
        private List<KeyValuePair<JObject, JObject>> Lines(string coll, string list)
        {
            return _db.All(coll).Where(o => Stocked(coll, o)).SelectMany(o => (o[list] as JArray ?? new JArray()).OfType<JObject>()
                .Select(m => new KeyValuePair<JObject, JObject>(o, coll == "instorage" ? new JObject(m) { ["Num"] = m["QualifiedNum"] } : m))).ToList();
        }

        private static JObject History(JObject order, JObject m, bool isOut)
        {
            return new JObject
            {
                ["Id"] = m["Id"], ["DeviceId"] = m["DeviceId"], ["DeviceName"] = m["DeviceName"], ["DeviceType"] = m["TypeName"],
                ["PersonName"] = order[isOut ? "OutPersonName" : "InPersonName"], ["ProjectName"] = order["ProjectName"], ["ProjectNo"] = order["ProjectNo"],
                ["ProductionNo"] = order["ProductionNo"], ["ContractNo"] = order["ContractNo"], ["CustomerId"] = order["CustomerId"],
                ["OrderNo"] = order[isOut ? "ContractNo" : "OrderNo"], ["StoragerNo"] = order["No"], ["Num"] = m["Num"],
                ["OperTime"] = order["DateTime"], ["AplicateTime"] = order["ApplicatDate"], ["Date"] = order["CreatDate"]
            };
        }
    }
}
