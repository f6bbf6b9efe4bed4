// Stand-in for the app's server: its in-memory data and the rules that link trackees to trackers.
using System.Globalization;
using System.Text.Json.Serialization;

namespace Backend;

public class Settings
{
    public bool NotificationsAsTracker = true, UnwatedStopsNotification;
    public int UnwantedStopsTime = 5;
    public bool DetouresNotification, PeriodicAlerts;
    public int DetoureDistance = 5, PeriodicAlertsInterval = 5;
    public long UserTimeZone;
}

public class User
{
    public string Id, Email, FirstName, LastName;
    public bool AcceptedTerms;
    public List<string> ContactNos = new();
    public string ProfilePic = "", EmergencyText = "I am in an emergency and need help. Please reach me.";
    public Settings Settings = new();
    public long CreatedAt, UpdatedAt;
    [JsonIgnore] public string IotKey;
}

public class SignIn { public string FirstName, LastName, Email, OAuthToken, DeviceId; }
public class Contact { public string UserId, Name, ProfilePic, Email, ContactNo; }
public class Tracker { public string UserId, Name, ProfilePic, Email, ContactNo; public bool NotificationEnabled; }
public class Place { public string Address; public double[] Location; }

public class Schedule
{
    public string Id, TrackeeId, TripType;
    public bool Repeat;
    public int RemindMe;
    public List<Tracker> Trackers;
    public string TripDate;
    public string[] TripDays;
    public int StartTime, EndTime;
    public Place StartLocation, EndLocation;
    public long CreatedAt, UpdatedAt;
}

public class Trip
{
    public string Id, TripScheduleId, TrackeeId;
    public int StartTimestamp, EndTimestamp;
    public Place StartLocation, EndLocation;
    public List<Tracker> Trackers;
    public string TripDataFile;
    public bool TripCancelled;
    public int CreatedAt, UpdatedAt;
    public string[] TripDays;
    public string TripType;
}

public class Update
{
    public string UserId, DeviceId, TripInstanceId, Status;
    public long Timestamp;
    public double SignalStrength, FuelInPercentage;
    public int GpsAccuracy, Battery;
    public bool VehicleConnectedStatus;
    public double[] Location;
}

public class Note
{
    public string Id, Message, NotifcationType, TrackeeId, TripId;
    public bool ReadStatus;
    public long CreatedAt;
    [JsonIgnore] public string UserId;
}

public class Store
{
    public string BaseUrl;
    public Dictionary<string, User> Users = new();
    /// <summary>token → user id; clear it to expire every session.</summary>
    public Dictionary<string, string> Sessions = new();
    /// <summary>user id → number and code awaiting verification; LastOtp is the newest code.</summary>
    public Dictionary<string, (string No, string Code)> Otps = new();
    public string LastOtp;
    public Dictionary<string, List<Contact>> Contacts = new();
    public Dictionary<string, Schedule> Schedules = new();
    public Dictionary<string, Trip> Trips = new();
    public Dictionary<string, List<Update>> Updates = new();
    public Dictionary<string, string> Links = new();
    public List<Note> Notes = new();
    public Dictionary<string, byte[]> Files = new();

    public static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    public static string NewId() => Guid.NewGuid().ToString("N");
    /// <summary>Digits only, at most the last ten: "+91 98000-00001" → "9800000001".</summary>
    public static string Plain(string no)
    {
        var d = new string((no ?? "").Where(char.IsDigit).ToArray());
        return d.Length > 10 ? d[^10..] : d;
    }
    public static string Name(User u) => $"{u.FirstName} {u.LastName}".Trim();
    public static DateTime Start(Schedule x) => DateTime.TryParseExact(x.TripDate, "dd-MM-yyyy", CultureInfo.InvariantCulture, 0, out var d) ? d.AddMinutes(x.StartTime) : DateTime.MinValue;
    public static bool Upcoming(Schedule x) => x.TripType == "S" && x.Repeat || Start(x) > DateTime.Now;
    public static bool Done(Trip t) => t.EndTimestamp > 0 && !t.TripCancelled;

    public User User(string id) => Users.TryGetValue(id ?? "", out var u) ? u : throw new Err(404, "User not found");
    public User ByNo(string no) => Users.Values.FirstOrDefault(u => u.ContactNos.Contains(Plain(no)));
    public static bool Tracks(User u, IEnumerable<Tracker> ks) => ks.Any(k => u.ContactNos.Contains(Plain(k.ContactNo)));
    public List<Tracker> TrackersOf(Trip t) => Schedules.TryGetValue(t.TripScheduleId ?? "", out var s) ? s.Trackers : t.Trackers;
    public bool Sees(User u, Trip t) => t.TrackeeId == u.Id || Tracks(u, TrackersOf(t));
    public List<Update> UpdatesOf(string tripId) => Updates.TryGetValue(tripId, out var l) ? l : Updates[tripId] = new();

    public object SignIn(SignIn b)
    {
        var email = b?.Email?.Trim();
        if (string.IsNullOrEmpty(email)) throw new Err(400, "Email is required");
        var u = Users.Values.FirstOrDefault(x => x.Email.Equals(email, StringComparison.OrdinalIgnoreCase));
        if (u == null)
        {
            u = new User { Id = NewId(), Email = email, FirstName = b.FirstName, LastName = b.LastName, IotKey = NewId(), CreatedAt = Now, UpdatedAt = Now };
            Users[u.Id] = u;
        }
        var token = NewId();
        Sessions[token] = u.Id;
        return new { userId = u.Id, token, iotKey = u.IotKey, validTill = Now + 30 * 86400 };
    }

    public User UpdateProfile(User u, User p)
    {
        if (string.IsNullOrWhiteSpace(p.FirstName)) throw new Err(400, "First name is required");
        (u.FirstName, u.LastName, u.AcceptedTerms, u.ProfilePic) = (p.FirstName, p.LastName ?? "", p.AcceptedTerms, p.ProfilePic ?? "");
        u.EmergencyText = p.EmergencyText ?? u.EmergencyText;
        u.Settings = p.Settings ?? u.Settings;
        // Numbers can only be dropped here; they are added by OTP.
        if (p.ContactNos != null) u.ContactNos = p.ContactNos.Select(Plain).Where(u.ContactNos.Contains).Distinct().ToList();
        u.UpdatedAt = Now;
        return u;
    }

    public void DeleteUser(User u)
    {
        Users.Remove(u.Id);
        Contacts.Remove(u.Id);
        Otps.Remove(u.Id);
        foreach (var x in Sessions) if (x.Value == u.Id) Sessions.Remove(x.Key);
        foreach (var x in Schedules) if (x.Value.TrackeeId == u.Id) Schedules.Remove(x.Key);
        foreach (var x in Trips) if (x.Value.TrackeeId == u.Id) Trips.Remove(x.Key);
        Notes.RemoveAll(n => n.UserId == u.Id || n.TrackeeId == u.Id);
    }

    public object SendOtp(User u, string contactNo)
    {
        var no = Plain(contactNo);
        if (no.Length < 10) throw new Err(400, "Invalid mobile number");
        if (ByNo(no) is User o && o != u) throw new Err(409, "This number is already in use");
        var code = Random.Shared.Next(1000, 10000).ToString();
        Otps[u.Id] = (no, code);
        LastOtp = code;
        Console.WriteLine($"SMS to {no}: {code} is your Sellanex Emergency Assist verification code");
        return new { message = "OTP sent" };
    }

    public User VerifyOtp(User u, string code)
    {
        if (!Otps.TryGetValue(u.Id, out var o) || o.Code != code) throw new Err(400, "Invalid OTP");
        Otps.Remove(u.Id);
        if (!u.ContactNos.Contains(o.No)) u.ContactNos.Add(o.No);
        foreach (var t in Schedules.Values.SelectMany(s => s.Trackers)) if (Plain(t.ContactNo) == o.No) t.UserId = u.Id;
        u.UpdatedAt = Now;
        return u;
    }

    /// <summary>Emergency contacts, with userId and profilePic of the user who owns each number.</summary>
    public List<Contact> ContactsOf(User u)
    {
        if (!Contacts.TryGetValue(u.Id, out var l)) Contacts[u.Id] = l = new();
        foreach (var c in l)
        {
            var o = ByNo(c.ContactNo);
            (c.UserId, c.ProfilePic) = (o?.Id, o?.ProfilePic);
        }
        return l;
    }

    public List<Contact> AddContacts(User u, List<Contact> add)
    {
        var l = ContactsOf(u);
        foreach (var c in add ?? new())
        {
            var k = new Contact { Name = c.Name, ContactNo = Plain(c.ContactNo), Email = c.Email };
            if (k.ContactNo == "") throw new Err(400, "Invalid contact number");
            var i = l.FindIndex(x => x.ContactNo == k.ContactNo);
            if (i >= 0) l[i] = k; else l.Add(k);
        }
        return ContactsOf(u);
    }

    public Schedule Sched(string trackeeId, string id) =>
        Schedules.TryGetValue(id ?? "", out var s) && s.TrackeeId == trackeeId ? s : throw new Err(404, "Trip not found");

    /// <summary>Creates (old null) or replaces a trip plan; each tracker keeps its notification choice.</summary>
    public Schedule SaveSchedule(User u, Schedule b, Schedule old)
    {
        b.Id = old?.Id ?? (string.IsNullOrEmpty(b.Id) ? NewId() : b.Id);
        if (old == null && Schedules.ContainsKey(b.Id)) throw new Err(409, "Trip already exists");
        if (!DateTime.TryParseExact(b.TripDate, "dd-MM-yyyy", CultureInfo.InvariantCulture, 0, out _)) throw new Err(400, "Invalid trip date");
        b.TrackeeId = u.Id;
        b.TripType ??= "O";
        b.Trackers ??= new();
        foreach (var t in b.Trackers)
        {
            t.ContactNo = Plain(t.ContactNo);
            if (ByNo(t.ContactNo) is User o) (t.UserId, t.ProfilePic, t.Email) = (o.Id, o.ProfilePic, o.Email);
            t.NotificationEnabled = old?.Trackers.FirstOrDefault(x => x.ContactNo == t.ContactNo)?.NotificationEnabled ?? true;
        }
        if (b.CreatedAt == 0) b.CreatedAt = Now;
        b.UpdatedAt = Now;
        return Schedules[b.Id] = b;
    }

    public Trip Trip(string trackeeId, string id) =>
        Trips.TryGetValue(id ?? "", out var t) && t.TrackeeId == trackeeId ? t : throw new Err(404, "Trip not found");

    public Trip StartTrip(User u, Trip b)
    {
        if (Trips.Values.Any(t => t.TrackeeId == u.Id && t.EndTimestamp == 0)) throw new Err(409, "Your current trip is going on.");
        b.Id = string.IsNullOrEmpty(b.Id) ? NewId() : b.Id;
        if (Trips.ContainsKey(b.Id)) throw new Err(409, "Trip already exists");
        (b.TrackeeId, b.EndTimestamp, b.TripCancelled, b.CreatedAt, b.UpdatedAt) = (u.Id, 0, false, (int)Now, (int)Now);
        if (b.StartTimestamp == 0) b.StartTimestamp = (int)Now;
        if (Schedules.TryGetValue(b.TripScheduleId ?? "", out var s) && s.TrackeeId == u.Id)
        {
            b.Trackers = s.Trackers;
            b.TripType ??= s.TripType;
            b.TripDays ??= s.TripDays;
            b.StartLocation ??= s.StartLocation;
            b.EndLocation ??= s.EndLocation;
        }
        else
        {
            b.TripScheduleId = null;
            b.Trackers = (b.Trackers ?? new()).Select(t => new Tracker { Name = t.Name, ContactNo = Plain(t.ContactNo), UserId = ByNo(t.ContactNo)?.Id, NotificationEnabled = true }).ToList();
        }
        Trips[b.Id] = b;
        Notify(b, "TS", $"{u.FirstName} started a trip");
        return b;
    }

    public Trip UpdateTrip(User u, string id, Trip b)
    {
        var t = Trip(u.Id, id);
        t.StartLocation = b.StartLocation ?? t.StartLocation;
        t.EndLocation = b.EndLocation ?? t.EndLocation;
        t.TripDataFile = b.TripDataFile ?? t.TripDataFile;
        if (t.EndTimestamp == 0 && b.EndTimestamp > 0)
        {
            (t.EndTimestamp, t.TripCancelled) = (b.EndTimestamp, b.TripCancelled);
            if (!t.TripCancelled) Notify(t, "TE", $"{u.FirstName} has completed the trip");
        }
        t.UpdatedAt = (int)Now;
        return t;
    }

    public Trip Discard(User u)
    {
        var t = Trips.Values.FirstOrDefault(x => x.TrackeeId == u.Id && x.EndTimestamp == 0) ?? throw new Err(404, "No trip is going on.");
        (t.EndTimestamp, t.TripCancelled, t.UpdatedAt) = ((int)Now, true, (int)Now);
        return t;
    }

    /// <summary>One notification for each user tracking the trip who has not turned it off.</summary>
    void Notify(Trip t, string type, string message)
    {
        var on = TrackersOf(t).Where(k => k.NotificationEnabled).ToList();
        foreach (var u in Users.Values.Where(u => u.Id != t.TrackeeId && u.Settings.NotificationsAsTracker && Tracks(u, on)))
            Notes.Add(new Note { Id = NewId(), UserId = u.Id, Message = message, NotifcationType = type, TrackeeId = t.TrackeeId, TripId = t.Id, CreatedAt = Now });
    }

    public string Share(Trip t)
    {
        var id = Links.FirstOrDefault(x => x.Value == t.Id).Key;
        if (id == null) Links[id = NewId()[..8]] = t.Id;
        return id;
    }

    /// <summary>One row per trackee with the number of the given trips that are theirs.</summary>
    public object Counts(IEnumerable<string> trackeeIds) => trackeeIds.GroupBy(x => x).Select(g =>
    {
        var t = User(g.Key);
        return new { userId = t.Id, name = Name(t), profilePic = t.ProfilePic, tripsCount = g.Count() };
    }).ToList();
}
