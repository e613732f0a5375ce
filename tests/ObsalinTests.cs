/*
 * One test per job of the library: a new session, SetData, default settings and the user wrapper.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    /// <summary>
    /// Each test builds its own sessions and settings, so no state is shared between tests.
    /// </summary>
    public class ObsalinTests
    {
        [Fact]
        public void NewSessionHoldsItsDefaultsAndListsOfItsOwn()
        {
            // Taken before construction so that the session's LastUpdate can be bounded between
            // this and a later UtcNow.
            var before = DateTime.UtcNow;
            var cfg = new AppSettings();
            var session = new AppSession("S1", "Cars", cfg);
            // A second session on the same settings shows whether list fields are shared between
            // instances.
            var other = new AppSession("S2", "Bikes", cfg);

            // Tuples compare element by element, so each group checks several defaults in one
            // assertion.
            Assert.Equal(("S1", "Cars", cfg), (session.Code, session.Name, session.Cfg));
            Assert.Equal(("", "", ""), (session.LastProcess, session.SearchKeyword, session.Category));
            Assert.Equal((10, 1, 1), (session.TargetLimit, session.Page, session.ScrollKe));
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);

            // Filling every list of one session and then finding the other's empty proves that
            // each session gets its own list instances.
            session.Targets.Add(new LeadTarget());
            session.Results.Add(new Lead());
            session.Logs.Add(new Log());
            session.ListIds.Add("1");
            session.ListIdsStr.Add("1");
            Assert.Empty(other.Targets);
            Assert.Empty(other.Results);
            Assert.Empty(other.Logs);
            Assert.Empty(other.ListIds);
            Assert.Empty(other.ListIdsStr);
        }

        [Fact]
        public void SetDataKeepsThePassedListsAndStampsTheTime()
        {
            var session = new AppSession("S1", "Cars", new AppSettings());
            // The counter and id list are set before SetData, so the checks below can show that
            // SetData leaves them alone.
            session.JmlInsert = 3;
            session.ListIds.Add("7");
            var results = new List<Lead>();
            var logs = new List<Log>();
            var before = DateTime.UtcNow;

            session.SetData(results, logs);
            // Items added after SetData still show up in the session, which proves it keeps these
            // exact lists rather than copies.
            results.Add(new Lead());
            logs.Add(new Log());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
            Assert.Equal(3, session.JmlInsert);
            Assert.Equal(new[] { "7" }, session.ListIds);
        }

        [Fact]
        public void NewSettingsHoldTheDefaultIntervalsAndFilters()
        {
            var cfg = new AppSettings();

            Assert.Equal((1, 5), (cfg.IntervalListMin, cfg.IntervalListMax));
            Assert.Equal((1, 5), (cfg.IntervalNextPageMin, cfg.IntervalNextPageMax));
            Assert.Equal((1, 5), (cfg.IntervalDetailMin, cfg.IntervalDetailMax));
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // Only non-null is checked for these three filters, not their contents.
            Assert.NotNull(cfg.PhoneFormat);
            Assert.NotNull(cfg.FilterPhoneInitial);
            Assert.NotNull(cfg.FilterUrls);
        }

        [Fact]
        public void UserDataIsFilledOnlyFromADataField()
        {
            Assert.Null(new OlxUser().data);
            // An empty data object is enough to fill data, while another field name leaves it
            // null.
            Assert.NotNull(JsonConvert.DeserializeObject<OlxUser>("{\"data\":{}}").data);
            Assert.Null(JsonConvert.DeserializeObject<OlxUser>("{\"other\":{}}").data);
        }
    }

}
