// The state of the smart-home controller stand-in (see Program.cs): rooms, devices and their
// service states, scenarios, automation rules, user-defined states, messages, the intrusion
// system, the water alarm and the registered clients, in memory, seeded from seed.json. Each write
// changes that state and queues a long-poll event for every subscription.
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

sealed class ControllerState
{
    static readonly JsonSerializerOptions Out = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    const int PollSeconds = 30;

    sealed class Subscription
    {
        public readonly List<string> Events = new();
        public TaskCompletionSource Wake = new(TaskCreationOptions.RunContinuationsAsynchronously);
    }

    readonly object gate = new();
    readonly string systemPassword;
    readonly JsonObject information, intrusion, waterAlarm;
    readonly List<JsonObject> rooms, devices = new(), services = new(), scenarios, rules, states, messages;
    readonly Dictionary<string, string> clients = new();   // client id -> public key of its certificate
    readonly Dictionary<string, Subscription> subscriptions = new();
    int subscriptionCount;

    public ControllerState(string seedFile)
    {
        var seed = JsonNode.Parse(File.ReadAllText(seedFile))!.AsObject();
        systemPassword = (string)seed["systemPassword"]!;
        information = seed["information"]!.AsObject();
        intrusion = seed["intrusion"]!.AsObject();
        waterAlarm = seed["waterAlarm"]!.AsObject();
        rooms = List(seed["rooms"]);
        scenarios = List(seed["scenarios"]);
        rules = List(seed["automations"]);
        states = List(seed["userDefinedStates"]);
        messages = List(seed["messages"]);
        foreach (var d in List(seed["devices"]))
        {
            string id = (string)d["id"]!;
            var serviceStates = d["services"]!.AsObject();
            var device = new JsonObject
            {
                ["@type"] = "device", ["rootDeviceId"] = information["macAddress"]!.DeepClone(), ["id"] = id,
                ["deviceServiceIds"] = new JsonArray(serviceStates.Select(s => (JsonNode?)s.Key).ToArray()),
                ["manufacturer"] = "BOSCH", ["serial"] = id.Split(':').Last(), ["installationTimestamp"] = 1700000000000,
                ["status"] = "AVAILABLE",
            };
            foreach (var (key, value) in d)
                if (key != "services") device[key] = value!.DeepClone();
            devices.Add(device);
            AddServices(id, serviceStates);
        }
        foreach (var (id, serviceStates) in seed["otherServices"]!.AsObject())
            AddServices(id, serviceStates!.AsObject());
    }

    static List<JsonObject> List(JsonNode? array) => array!.AsArray().Select(n => n!.AsObject()).ToList();

    void AddServices(string deviceId, JsonObject serviceStates)
    {
        foreach (var (name, serviceState) in serviceStates)
            services.Add(new JsonObject
            {
                ["@type"] = "DeviceServiceData", ["id"] = name, ["deviceId"] = deviceId,
                ["state"] = serviceState!.DeepClone(), ["path"] = $"/devices/{deviceId}/services/{name}",
            });
    }

    public static (int, string?) Error(int status, string code) =>
        (status, $"{{\"@type\":\"JsonRestExceptionResponseEntity\",\"errorCode\":\"{code}\",\"statusCode\":{status}}}");

    static (int, string?) Ok(JsonNode? node) => node == null ? Error(404, "ENTITY_NOT_FOUND") : (200, node.ToJsonString(Out));
    static (int, string?) Ok(IEnumerable<JsonObject> list) => (200, "[" + string.Join(",", list.Select(o => o.ToJsonString(Out))) + "]");
    static JsonObject? Find(List<JsonObject> list, string id) => list.FirstOrDefault(o => (string?)o["id"] == id);
    JsonObject? Service(string deviceId, string name) =>
        services.FirstOrDefault(s => (string?)s["deviceId"] == deviceId && (string?)s["id"] == name);
    static string Key(X509Certificate2 certificate) => Convert.ToHexString(certificate.GetPublicKey());

    // --- port 8446 and 8443 ------------------------------------------------------------------

    public (int, string?) Information(string address)
    {
        lock (gate)
        {
            var info = information.DeepClone().AsObject();
            info["shcIpAddress"] = address;
            info["clientIds"] = new JsonArray(clients.Keys.Select(k => (JsonNode?)k).ToArray());
            return Ok(info);
        }
    }

    /// <summary>POST /smarthome/clients: the Systempassword header holds the system password in
    /// base64; the body names the client and carries its certificate (PEM, armour optional).</summary>
    public (int, string?) Register(string? systemPasswordBase64, string body)
    {
        string? password = null;
        try { password = Encoding.UTF8.GetString(Convert.FromBase64String(systemPasswordBase64 ?? "")); }
        catch (FormatException) { }
        if (password != systemPassword)
            return Error(401, "WRONG_SYSTEM_PASSWORD");
        try
        {
            var client = JsonNode.Parse(body)!.AsObject();
            string pem = ((string)client["certificate"]!).Replace("\\r", "").Replace("\\n", "")
                .Replace("-----BEGIN CERTIFICATE-----", "").Replace("-----END CERTIFICATE-----", "");
            string base64 = new(pem.Where(c => char.IsAsciiLetterOrDigit(c) || c is '+' or '/' or '=').ToArray());
            var certificate = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(base64));
            lock (gate) clients[(string)client["id"]!] = Key(certificate);
            return (204, null);
        }
        catch (Exception)
        {
            return Error(400, "INVALID_CLIENT");
        }
    }

    public bool Registered(X509Certificate2? certificate)
    {
        lock (gate) return certificate != null && clients.ContainsValue(Key(certificate));
    }

    // --- port 8444: /smarthome/... -----------------------------------------------------------

    public (int, string?) Rest(string method, string path, string body)
    {
        lock (gate)
        {
            try { return Route(method, path.Split('/'), body); }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{method} {path}: {e.Message}");
                return Error(400, "INVALID_REQUEST");
            }
        }
    }

    (int, string?) Route(string method, string[] path, string body) => (method, path) switch
    {
        ("GET", ["devices"]) => Ok(devices),
        ("GET", ["devices", var id]) => Ok(Find(devices, id)),
        ("GET", ["devices", var id, "services"]) => Ok(services.Where(s => (string?)s["deviceId"] == id)),
        ("GET", ["devices", var id, "services", var name]) => Ok(Service(id, name)),
        ("GET", ["devices", var id, "services", var name, "state"]) => Ok(Service(id, name)?["state"]),
        ("PUT", ["devices", var id, "services", var name, "state"]) => SetState(id, name, JsonNode.Parse(body)!.AsObject()),
        ("POST", ["devices", var id, "services", "ImpulseSwitch", "operation", "sendImpulse"]) =>
            SetState(id, "ImpulseSwitch", new JsonObject { ["instantOfLastImpulse"] = DateTime.UtcNow.ToString("s") + "Z" }),
        ("POST", ["devices", var id, "services", "PowerMeter", "operation", "resetEnergySummation"]) =>
            SetState(id, "PowerMeter", new JsonObject { ["energyConsumption"] = 0 }),
        ("GET", ["services"]) => Ok(services),
        ("GET", ["rooms"]) => Ok(rooms),
        ("GET", ["rooms", var id]) => Ok(Find(rooms, id)),
        ("GET", ["scenarios"]) => Ok(scenarios),
        ("GET", ["scenarios", var id]) => Ok(Find(scenarios, id)),
        ("POST", ["scenarios", var id, "triggers"]) => Run(Find(scenarios, id), 202),
        ("GET", ["automation", "rules"]) => Ok(rules),
        ("GET", ["automation", "rules", var id]) => Ok(Find(rules, id)),
        // a trigger needs no body: it is not read
        ("PUT" or "POST", ["automation", "rules", var id, "trigger"]) => Run(Find(rules, id), 200),
        ("PUT", ["automation", "rules", var id, "enabled"]) =>
            Change(Find(rules, id), new JsonObject { ["enabled"] = JsonNode.Parse(body)!.GetValue<bool>() }),
        ("GET", ["userdefinedstates"]) => Ok(states),
        ("GET", ["userdefinedstates", var id]) => Ok(Find(states, id)),
        ("GET", ["userdefinedstates", var id, "state"]) => Ok(Find(states, id)?["state"]),
        ("PUT", ["userdefinedstates", var id, "state"]) =>
            Change(Find(states, id), new JsonObject { ["state"] = JsonNode.Parse(body)!.GetValue<bool>() }),
        ("PUT", ["userdefinedstates", var id]) => Change(Find(states, id), JsonNode.Parse(body)!.AsObject()),
        ("GET", ["messages"]) => Ok(messages),
        ("GET", ["intrusion", "states", "system"]) => Ok(IntrusionState()),
        ("POST", ["intrusion", "actions", var action]) => IntrusionAction(action, body),
        ("GET", ["wateralarm"]) => Ok(waterAlarm),
        ("POST", ["wateralarm", "actions", "mute"]) => MuteWaterAlarm(),
        _ => Error(404, "ENTITY_NOT_FOUND"),
    };

    /// <summary>Writes the fields of a service state; a string given for a number field is
    /// taken as that number. The state's @type must match.</summary>
    (int, string?) SetState(string deviceId, string name, JsonObject change)
    {
        var service = Service(deviceId, name);
        if (service == null)
            return Error(404, "ENTITY_NOT_FOUND");
        var state = service["state"]!.AsObject();
        if (change["@type"] != null && (string?)change["@type"] != (string?)state["@type"])
            return Error(400, "INVALID_STATE_TYPE");
        foreach (var (key, value) in change)
            state[key] = state[key]?.GetValueKind() == JsonValueKind.Number && value?.GetValueKind() == JsonValueKind.String
                ? JsonValue.Create(decimal.Parse((string)value!, CultureInfo.InvariantCulture)) : value?.DeepClone();
        Emit(service);
        // what the controller does on its own after such a change
        if (name == "ShutterContact" && (string?)state["value"] == "OPEN"
            && (string?)intrusion["armingState"]!["state"] == "SYSTEM_ARMED")
        {
            intrusion["alarmState"]!["value"] = "ALARM_ON";
            intrusion["alarmState"]!["incidents"]!.AsArray().Add(new JsonObject
            {
                ["type"] = "INTRUSION", ["triggerName"] = (string?)Find(devices, deviceId)?["name"],
                ["time"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            });
        }
        if (name == "WaterLeakageSensor" && (string?)state["state"] == "LEAKAGE_DETECTED")
            waterAlarm["state"] = "ALARM_ON";
        return (204, null);
    }

    /// <summary>Writes fields of an automation rule or user-defined state. 200, not 204: the
    /// tiles that toggle them count success only on "Status: 200/202/204" in BOSCH's reply text,
    /// which BOSCH writes for a 2xx other than 204.</summary>
    (int, string?) Change(JsonObject? target, JsonObject change)
    {
        if (target == null)
            return Error(404, "ENTITY_NOT_FOUND");
        foreach (var (key, value) in change)
            if (key != "id" && key != "@type")
                target[key] = value?.DeepClone();
        Emit(target);
        return (200, null);
    }

    /// <summary>Triggers a scenario or automation rule: applies the actions it defines.</summary>
    (int, string?) Run(JsonObject? scenarioOrRule, int status)
    {
        if (scenarioOrRule == null)
            return Error(404, "ENTITY_NOT_FOUND");
        foreach (var action in scenarioOrRule["actions"]?.AsArray() ?? new JsonArray())
            if (action?["targetState"] is JsonObject target)
                SetState((string)action["deviceId"]!, (string)action["deviceServiceId"]!, target);
        return (status, null);
    }

    /// <summary>The intrusion system; its security gaps are the open windows and doors.</summary>
    JsonObject IntrusionState()
    {
        var system = intrusion.DeepClone().AsObject();
        system["securityGapState"]!["securityGaps"] = new JsonArray(devices
            .Where(d => (string?)d["deviceModel"] == "SWD" && (string?)Service((string)d["id"]!, "ShutterContact")?["state"]?["value"] == "OPEN")
            .Select(d => (JsonNode?)new JsonObject { ["securityGapType"] = "OPEN_WINDOW", ["deviceId"] = (string?)d["id"] })
            .ToArray());
        return system;
    }

    (int, string?) IntrusionAction(string action, string body)
    {
        var alarm = intrusion["alarmState"]!;
        switch (action)
        {
            case "arm":
                string profile = JsonNode.Parse(body)!["profileId"]!.ToString();
                if (profile is not ("0" or "1" or "2"))
                    return Error(400, "INVALID_PROFILE");
                intrusion["armingState"]!["state"] = "SYSTEM_ARMED";
                intrusion["activeConfigurationProfile"]!["profileId"] = profile;
                break;
            case "disarm":
                intrusion["armingState"]!["state"] = "SYSTEM_DISARMED";
                alarm["value"] = "ALARM_OFF";
                alarm["incidents"] = new JsonArray();
                break;
            case "mute":
                if ((string?)alarm["value"] == "ALARM_ON")
                    alarm["value"] = "ALARM_MUTED";
                break;
            default:
                return Error(404, "ENTITY_NOT_FOUND");
        }
        return (202, null);
    }

    (int, string?) MuteWaterAlarm()
    {
        if ((string?)waterAlarm["state"] == "ALARM_ON")
            waterAlarm["state"] = "ALARM_MUTED";
        return (204, null);
    }

    // --- port 8444: POST /remote/json-rpc (long polling) -------------------------------------

    void Emit(JsonObject changed)
    {
        string ev = changed.ToJsonString(Out);
        foreach (var subscription in subscriptions.Values)
        {
            subscription.Events.Add(ev);
            subscription.Wake.TrySetResult();
        }
    }

    static string Reply(JsonNode? result) =>
        new JsonArray(new JsonObject { ["result"] = result, ["jsonrpc"] = "2.0" }).ToJsonString(Out);

    static string RpcError(int code, string message) =>
        new JsonArray(new JsonObject { ["jsonrpc"] = "2.0", ["error"] = new JsonObject { ["code"] = code, ["message"] = message } }).ToJsonString(Out);

    /// <summary>RE/subscribe, RE/poll (answers when events are queued, else after up to 30 s)
    /// and RE/unsubscribe.</summary>
    public async Task<(int, string?)> JsonRpc(string body, CancellationToken aborted)
    {
        string? method, id;
        JsonArray parameters;
        try
        {
            var request = JsonNode.Parse(body)!.AsArray()[0]!;
            method = (string?)request["method"];
            parameters = request["params"]?.AsArray() ?? new JsonArray();
        }
        catch (Exception)
        {
            return (200, RpcError(-32700, "Parse error"));
        }
        string? Parameter(int i) => parameters.Count > i ? parameters[i]?.ToString() : null;
        Subscription? subscription;
        lock (gate)
        {
            switch (method)
            {
                case "RE/subscribe":
                    id = $"{Guid.NewGuid():N}"[..9] + "-" + ++subscriptionCount;
                    subscriptions[id] = new Subscription();
                    return (200, Reply(id));
                case "RE/unsubscribe":
                    id = Parameter(1);
                    if (id == null || !subscriptions.Remove(id, out subscription))
                        return (200, RpcError(-32001, "No subscription with id: " + id));
                    subscription.Wake.TrySetResult();   // a waiting poll answers now
                    return (200, Reply(null));
                case "RE/poll":
                    id = Parameter(0);
                    if (id == null || !subscriptions.TryGetValue(id, out subscription))
                        return (200, RpcError(-32001, "No subscription with id: " + id));
                    break;
                default:
                    return (200, RpcError(-32601, "Method not found: " + method));
            }
        }
        int seconds = int.TryParse(Parameter(1), out int s) ? Math.Clamp(s, 0, PollSeconds) : PollSeconds;
        await Task.WhenAny(subscription.Wake.Task, Task.Delay(TimeSpan.FromSeconds(seconds), aborted));
        lock (gate)
        {
            if (aborted.IsCancellationRequested)
                return (200, null);   // the client has gone: its events wait for the next poll
            string events = string.Join(",", subscription.Events);
            subscription.Events.Clear();
            subscription.Wake = new(TaskCreationOptions.RunContinuationsAsynchronously);
            return (200, $"[{{\"result\":[{events}],\"jsonrpc\":\"2.0\"}}]");
        }
    }
}
