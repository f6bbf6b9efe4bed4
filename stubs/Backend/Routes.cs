// Stand-in for the app's server: the routes of ApiConstants, the IoT hub feed, uploads and web pages.
using Microsoft.AspNetCore.StaticFiles;

namespace Backend;

public static class Routes
{
    const int Page = 20;
    static User Me(HttpContext c) => (User)c.Items["me"];

    static readonly object[] Helplines =
    {
        new { name = "Police", contactNo = "100" }, new { name = "Fire Station", contactNo = "101" },
        new { name = "Ambulance", contactNo = "102" }, new { name = "Emergency", contactNo = "112" },
        new { name = "Women Helpline", contactNo = "1091" }, new { name = "Child Helpline", contactNo = "1098" },
    };

    public static void Map(WebApplication app, Store s)
    {
        var api = app.MapGroup("/api");
        // Routes on "own" act for the caller: their {id} must be the signed-in user.
        var own = app.MapGroup("/api").AddEndpointFilter((f, next) =>
            (string)f.HttpContext.GetRouteValue("id") == Me(f.HttpContext).Id ? next(f) : throw new Err(403, "Not allowed"));
        api.MapPost("users/sign-in", (SignIn b) => s.SignIn(b));
        api.MapGet("users/{id}", (string id) => s.User(id));
        own.MapPut("users/{id}", (HttpContext c, User b) => s.UpdateProfile(Me(c), b));
        own.MapDelete("users/{id}", (HttpContext c) => { s.DeleteUser(Me(c)); return new { message = "Account deleted" }; });
        own.MapPost("users/{id}/sign-out", (HttpContext c) =>
        {
            s.Sessions.Remove((string)c.Items["token"]);
            return new { message = "Signed out" };
        });
        own.MapPost("users/{id}/otp", (HttpContext c, Contact b) => s.SendOtp(Me(c), b?.ContactNo));
        own.MapPost("users/{id}/otp/{code}/verify", (HttpContext c, string code) => s.VerifyOtp(Me(c), code));

        own.MapGet("users/{id}/emergency-contacts", (HttpContext c) => s.ContactsOf(Me(c)));
        own.MapPost("users/{id}/emergency-contacts", (HttpContext c, List<Contact> b) => s.AddContacts(Me(c), b));
        own.MapDelete("users/{id}/emergency-contacts/{no}", (HttpContext c, string no) =>
        {
            var l = s.ContactsOf(Me(c));
            if (l.RemoveAll(x => x.ContactNo == Store.Plain(no)) == 0) throw new Err(404, "Contact not found");
            return l;
        });
        api.MapGet("helplines", () => new { helplines = Helplines });

        own.MapPost("trackee/{id}/trips", (HttpContext c, Schedule b) => s.SaveSchedule(Me(c), b, null));
        api.MapGet("trackee/{id}/trips", (HttpContext c, string id, string tripInstanceId) =>
        {
            var t = tripInstanceId == null ? null : s.Trip(id, tripInstanceId);
            if (t == null ? Me(c).Id != id : !s.Sees(Me(c), t)) throw new Err(403, "Not allowed");
            return t == null ? s.Schedules.Values.Where(x => x.TrackeeId == id).OrderBy(x => x.CreatedAt).ToList() : (object)s.Sched(id, t.TripScheduleId);
        });
        own.MapPut("trackee/{id}/trips/{tripId}", (HttpContext c, string id, string tripId, Schedule b) => s.SaveSchedule(Me(c), b, s.Sched(id, tripId)));
        own.MapDelete("trackee/{id}/trips/{tripId}", (HttpContext c, string tripId) =>
        {
            s.Schedules.Remove(s.Sched(Me(c).Id, tripId).Id);
            return new { message = "Trip deleted" };
        });
        api.MapPut("trackee/{id}/trips/{tripId}/notify", (HttpContext c, string id, string tripId, bool enabled) =>
        {
            var sc = s.Sched(id, tripId);
            var mine = sc.Trackers.Where(k => Me(c).ContactNos.Contains(Store.Plain(k.ContactNo))).ToList();
            if (mine.Count == 0) throw new Err(403, "You are not a tracker of this trip");
            mine.ForEach(k => k.NotificationEnabled = enabled);
            return sc;
        });

        own.MapPost("trackee/{id}/trip-instances", (HttpContext c, Trip b) => s.StartTrip(Me(c), b));
        own.MapPut("trackee/{id}/trip-instances/{tripId}", (HttpContext c, string tripId, Trip b) => s.UpdateTrip(Me(c), tripId, b));
        own.MapPost("users/{id}/trip/discardongoing", (HttpContext c) => s.Discard(Me(c)));
        own.MapGet("trackee/{id}/trip-instances/completed", (HttpContext c, string id) =>
            s.Trips.Values.Where(t => t.TrackeeId == id && Store.Done(t)).OrderByDescending(t => t.EndTimestamp).ToList());
        api.MapGet("trackee/{id}/trip-instances/{tripId}/updates", (HttpContext c, string id, string tripId, long? since) =>
        {
            var t = s.Trip(id, tripId);
            if (!s.Sees(Me(c), t)) throw new Err(403, "Not allowed");
            return new
            {
                completed = t.EndTimestamp > 0,
                updates = s.UpdatesOf(t.Id).Where(u => u.Timestamp > (since ?? 0)).Select(u => new
                {
                    id = t.Id, timestamp = (int)u.Timestamp, u.Status, u.GpsAccuracy, signalStrength = (int)Math.Round(u.SignalStrength), u.Battery,
                    u.FuelInPercentage, u.VehicleConnectedStatus, u.Location,
                }).ToList(),
            };
        });
        own.MapGet("users/{id}/tripInstance/{tripId}/share", (HttpContext c, string tripId) =>
        {
            var linkId = s.Share(s.Trip(Me(c).Id, tripId));
            return new { linkId, link = "https://eassist-dev.example/" + linkId };
        });
        api.MapGet("users/emergencyassist/{linkId}", (string linkId) =>
            s.Links.TryGetValue(linkId, out var t) && s.Trips.TryGetValue(t, out var trip)
                ? new { trackeeId = trip.TrackeeId, tripInstanceId = trip.Id } : throw new Err(404, "Link not found"));
        app.MapPost("/iot/devices/{deviceId}/messages", (string deviceId, Update b) =>
        {
            b.DeviceId ??= deviceId;
            if (b.Timestamp == 0) b.Timestamp = Store.Now;
            s.UpdatesOf(b.TripInstanceId ?? "").Add(b);
            return Results.NoContent();
        });

        own.MapGet("trackers/{id}/trip-instances/active", (HttpContext c, string id) =>
            s.Trips.Values.Where(t => t.EndTimestamp == 0 && t.TrackeeId != id && Store.Tracks(Me(c), s.TrackersOf(t))).Select(t => new
            {
                id = t.Id,
                trackee = new { userId = t.TrackeeId, name = Store.Name(s.User(t.TrackeeId)), currentLocation = s.UpdatesOf(t.Id).LastOrDefault()?.Location },
            }).ToList());
        own.MapGet("trackers/{id}/trips/scheduled-count", (HttpContext c, string id) =>
            s.Counts(s.Schedules.Values.Where(x => x.TrackeeId != id && Store.Upcoming(x) && Store.Tracks(Me(c), x.Trackers)).Select(x => x.TrackeeId)));
        own.MapGet("trackers/{id}/trips/{trackeeId}/scheduled", (HttpContext c, string trackeeId) =>
            s.Schedules.Values.Where(x => x.TrackeeId == trackeeId && Store.Upcoming(x) && Store.Tracks(Me(c), x.Trackers)).OrderBy(Store.Start).ToList());
        own.MapGet("trackers/{id}/trip-instances/completed-count", (HttpContext c, string id) =>
            s.Counts(s.Trips.Values.Where(t => t.TrackeeId != id && Store.Done(t) && Store.Tracks(Me(c), s.TrackersOf(t))).Select(t => t.TrackeeId)));
        own.MapGet("trackers/{id}/trip-instances/{trackeeId}/completed", (HttpContext c, string trackeeId, long? anchor, bool? before) =>
        {
            var l = s.Trips.Values.Where(t => t.TrackeeId == trackeeId && Store.Done(t) && Store.Tracks(Me(c), s.TrackersOf(t)));
            var a = anchor ?? 0;
            l = a == 0 ? l.OrderByDescending(t => t.EndTimestamp)
                : before != false ? l.Where(t => t.EndTimestamp < a).OrderByDescending(t => t.EndTimestamp)
                : l.Where(t => t.EndTimestamp > a).OrderBy(t => t.EndTimestamp);
            return l.Take(Page).OrderByDescending(t => t.EndTimestamp).ToList();
        });

        own.MapGet("users/{id}/notifications", (HttpContext c, string id, long? since) =>
        {
            var l = s.Notes.Where(n => n.UserId == id && n.CreatedAt >= (since ?? 0)).ToList();
            return new { notifications = l.Take(Page).Reverse().ToList(), hasMore = l.Count > Page };
        });
        own.MapPost("users/{id}/notifications/mark-read", (HttpContext c, string id, string[] ids) =>
        {
            var l = s.Notes.Where(n => n.UserId == id && ids.Contains(n.Id)).ToList();
            l.ForEach(n => n.ReadStatus = true);
            return new { updated = l.Count };
        });

        own.MapPost("users/{id}/upload-file", async (HttpContext c) =>
        {
                        var f = c.Request.HasFormContentType ? (await c.Request.ReadFormAsync()).Files.FirstOrDefault() : null;
            if (f == null) throw new Err(400, "No file");
            var name = Store.NewId() + Path.GetExtension(f.FileName);
            using var m = new MemoryStream();
            await f.CopyToAsync(m);
            s.Files[name] = m.ToArray();
            return new { url = $"{s.BaseUrl}/files/{name}" };
        });
        app.MapGet("/files/{name}", (string name) => s.Files.TryGetValue(name, out var d)
            ? Results.File(d, new FileExtensionContentTypeProvider().TryGetContentType(name, out var t) ? t : "application/octet-stream")
            : throw new Err(404, "File not found"));

        foreach (var (path, title, text) in new[]
        {
            ("/apptnc", "Terms and Conditions", "By using Emergency Assist you agree to share your location with the people you choose while a trip or an SOS is on."),
            ("/terms", "Terms and Conditions", "By using Emergency Assist you agree to share your location with the people you choose while a trip or an SOS is on."),
            ("/home/faq", "FAQ", "Plan a trip, pick your trackers, and they can follow it live until you reach."),
            ("/about-us/company-profile", "About Us", "Sellanex makes Emergency Assist, the app that keeps your family close on every trip."),
        })
            app.MapGet(path, () => Results.Content($"<html><head><title>{title}</title></head><body><h1>{title}</h1><p>{text}</p></body></html>", "text/html"));
    }
}
