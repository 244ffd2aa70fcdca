/*
 * Exercises the CE API types through xUnit facts: area checks on a position, currency labels,
 * alert and task events and ordering, login results, and the timing, hold-off and equality of MDT
 * rules. The MDT rule facts give each rule a RecordingDriverPoints, which collects the rules
 * reported to it and lets the test block until a report arrives, since a rule with a duration
 * reports later rather than during the call that broke it. NewRule builds those rules so that the
 * facts differ only in duration and reset.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using MelbeMex.Transport.CE.API;
using MelbeMex.Transport.CE.API.Events;
using MelbeMex.Transport.GenericProtocol.Logistics;
using Xunit;

namespace MelbeMex.Transport.CE.API.Tests
{
    public class ApiTests
    {
        /// <summary>
        /// The caller's driver points: records each broken rule.
        /// </summary>
        private class RecordingDriverPoints : IDriverPoints
        {
            /// <summary>
            /// Written from whatever thread reports a broken rule and read from the test thread, so
            /// every access locks on the list itself.
            /// </summary>
            private List<MDTRule> _broken = new List<MDTRule>();
            /// <summary>
            /// Starts at zero and gains one count per report, so each WaitForReport call consumes
            /// exactly one report.
            /// </summary>
            private SemaphoreSlim _reported = new SemaphoreSlim(0);

            /// <summary>
            /// Returns a copy taken under the lock, so an assertion never enumerates a list that a
            /// late report is changing.
            /// </summary>
            public List<MDTRule> Broken { get { lock (_broken) { return new List<MDTRule>(_broken); } } }
            public int CurrentScore { get { return 0; } }
            public bool SpeedLimitRequired { get { return false; } }
            public List<MDTRule> MdtRules { get { return null; } }

            public event DriverCurrentPointsChanged OnDriverPointsChanged { add { } remove { } }
            public event SpeedLimitRequiredChanged OnSpeedLimitRequiredChanged { add { } remove { } }
            public event MdtRulesChanged OnMdtRulesChanged { add { } remove { } }

            public void MdtRuleBroken(MDTRule ruleBroken)
            {
                lock (_broken) { _broken.Add(ruleBroken); }
                _reported.Release();
            }

            /// <summary>
            /// Returns false after ten seconds without a report, so a rule that never reports fails
            /// the assertion instead of hanging the test.
            /// </summary>
            public bool WaitForReport()
            {
                return _reported.Wait(TimeSpan.FromSeconds(10));
            }
        }

        /// <summary>
        /// Only the duration and reset arguments vary between callers; the other six settings are
        /// fixed so that rules built here differ in nothing else.
        /// </summary>
        private static MDTRule NewRule(int duration, int reset, RecordingDriverPoints points)
        {
            MDTRule rule = new MDTRule(3, 10, 1, 2, MDTRuleType.Speeding, 100, duration, reset);
            rule.AddModels(points);
            return rule;
        }

        [Fact]
        public void AreaTellsWhetherAPositionIsInsideTheLocationRadius()
        {
            Location site = new Location();
            site.Latitude = -37.8136;
            site.Longitude = 144.9631;
            site.Radius = 300;
            Area area = new Area(site, "site");

            Assert.True(area.InArea(-37.8136, 144.9631));
            Assert.True(area.InArea(-37.8156, 144.9631));   // about 222 m south
            Assert.False(area.InArea(-37.8176, 144.9631));  // about 445 m south
            // A degree of longitude shrinks with the cosine of the latitude, about 0.79 here, so
            // 0.003 degrees east is shorter than the same step north would be.
            Assert.True(area.InArea(-37.8136, 144.9661));   // about 264 m east
            Assert.False(area.InArea(-37.8136, 144.9671));  // about 352 m east

            Area empty = new Area();
            // A default Area is expected to hold the origin itself, while 0.001 degrees of
            // latitude away, about 111 m, is outside it.
            Assert.True(empty.InArea(0, 0));
            Assert.False(empty.InArea(0.001, 0));
        }

        [Fact]
        public void CurrencyLabelGivesEachLabelAndQuestionMarkOutsideTheEnum()
        {
            Assert.Equal("$", CurrencyLabel.GetCurrencyLabel(Currency.Dollar));
            Assert.Equal("£", CurrencyLabel.GetCurrencyLabel(Currency.Pound));
            Assert.Equal("€", CurrencyLabel.GetCurrencyLabel(Currency.Euro));
            // Seven is not one of the three labelled values, so the lookup falls back to a
            // question mark.
            Assert.Equal("?", CurrencyLabel.GetCurrencyLabel((Currency)7));
        }

        [Fact]
        public void AlertStartsAndFinishesWithItsEvents()
        {
            Alert alert = new Alert(AlertPriority.HIGH, "overspeed", true);
            List<string> raised = new List<string>();
            // Each handler records the status seen while the event is raised and whether the event
            // passes back the same alert, so the expected strings prove the status is set before
            // the event fires.
            alert.AlertStarted += a => raised.Add("started " + a.Status + " " + (a == alert));
            alert.AlertFinished += a => raised.Add("finished " + a.Status + " " + (a == alert));

            Assert.Equal(AlertStatus.WAITING, alert.Status);
            alert.StartAlert();
            Assert.Equal(AlertStatus.START, alert.Status);
            alert.FinishAlert();
            Assert.Equal(AlertStatus.FINISHED, alert.Status);
            Assert.Equal(new[] { "started START True", "finished FINISHED True" }, raised);
        }

        [Fact]
        public void TaskRaisesItsEventsRestartsAndOrdersByPriority()
        {
            Task low = new Task(TaskPriority.LOW, Task.NO_TIMEOUT, "low", true);
            Task high = new Task(TaskPriority.HIGH, 1000, "high", false);
            List<Task> stopped = new List<Task>();
            List<Task> finished = new List<Task>();
            low.TaskStopped += t => stopped.Add(t);
            low.TaskFinished += t => finished.Add(t);

            low.StopTask();
            low.FinishTask();
            Assert.Equal(new[] { low }, stopped);
            Assert.Equal(new[] { low }, finished);

            // With no TaskRestarted handler the restart is expected to succeed; once a handler
            // returns false, RestartTask is expected to return false.
            Assert.True(low.RestartTask());
            low.TaskRestarted += t => false;
            Assert.False(low.RestartTask());

            // Ordering follows priority alone: LOW sorts below HIGH whatever their timeouts and
            // names.
            Assert.True(low < high);
            Assert.False(high < low);
            Assert.True(high > low);
            Assert.False(low > high);
            Assert.True(low <= high);
            Assert.False(high <= low);
            Assert.True(high >= low);
            Assert.False(low >= high);
            // A task of equal priority but a different timeout and name satisfies both <= and >=.
            Assert.True(low <= new Task(TaskPriority.LOW, 0, "other", false));
            Assert.True(low >= new Task(TaskPriority.LOW, 0, "other", false));
        }

        [Fact]
        public void LoginResultFailsOnlyWithAFailureMessage()
        {
            Assert.True(new LoginResult(null, LoginStatus.LoggedIn).IsStatusChangeSuccessful);
            Assert.False(new LoginResult("wrong pin", null, LoginStatus.LoggedOut).IsStatusChangeSuccessful);
            // An empty message still counts as a failure, so any non-null failure message fails
            // the status change.
            Assert.False(new LoginResult("", null, LoginStatus.LoggedOut).IsStatusChangeSuccessful);
            Assert.True(new LoginResult(null, null, LoginStatus.LoggedIn).IsStatusChangeSuccessful);
        }

        [Fact]
        public void MdtRuleReportsItselfBrokenAfterItsDurationAndHoldsOffUntilReset()
        {
            // A duration: reported only once it has passed.
            RecordingDriverPoints afterDuration = new RecordingDriverPoints();
            using (MDTRule rule = NewRule(300, 0, afterDuration))
            {
                Stopwatch watch = Stopwatch.StartNew();
                rule.RuleStateChanged(true);
                Assert.Empty(afterDuration.Broken);
                Assert.True(afterDuration.WaitForReport());
                // The bound sits below the 300 ms duration to allow for timer slack while still
                // proving the report was delayed.
                Assert.True(watch.ElapsedMilliseconds >= 250);
                Assert.Equal(new[] { rule }, afterDuration.Broken);
            }

            // No duration: reported at once. A second break in the reset hold-off is dropped, and
            // not reported when the hold-off ends either.
            RecordingDriverPoints atOnce = new RecordingDriverPoints();
            MDTRule atOnceRule = NewRule(0, 300, atOnce);
            atOnceRule.OneOffRuleBreak();
            Assert.Equal(new[] { atOnceRule }, atOnce.Broken);
            // Falls inside the 300 ms reset hold-off after the first break, so it is expected to
            // be dropped.
            atOnceRule.OneOffRuleBreak();

            // Cleared before the duration ends, or disposed: no report.
            RecordingDriverPoints cleared = new RecordingDriverPoints();
            RecordingDriverPoints disposed = new RecordingDriverPoints();
            MDTRule clearedRule = NewRule(300, 0, cleared);
            MDTRule disposedRule = NewRule(300, 0, disposed);
            clearedRule.RuleStateChanged(true);
            disposedRule.RuleStateChanged(true);
            clearedRule.RuleStateChanged(false);
            disposedRule.Dispose();
            // Outlasts both the 300 ms durations and the 300 ms hold-off, so any delayed or
            // deferred report would have arrived before the assertions below.
            Thread.Sleep(600);
            // Still one entry: the break dropped during the hold-off is not replayed after it
            // ends.
            Assert.Single(atOnce.Broken);
            Assert.Empty(cleared.Broken);
            Assert.Empty(disposed.Broken);
            atOnceRule.Dispose();
            clearedRule.Dispose();
        }

        [Fact]
        public void MdtRulesAreEqualWhenAllEightSettingsAre()
        {
            MDTRule rule = new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 5, 6, 7);
            Assert.True(rule == new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 5, 6, 7));
            Assert.False(rule != new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 5, 6, 7));
            Assert.True(rule.Equals(new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 5, 6, 7)));

            // Each rule differs from the first in exactly one of the eight constructor arguments,
            // so every argument must take part in equality.
            MDTRule[] others =
            {
                new MDTRule(9, 2, 3, 4, MDTRuleType.Speeding, 5, 6, 7),
                new MDTRule(1, 9, 3, 4, MDTRuleType.Speeding, 5, 6, 7),
                new MDTRule(1, 2, 9, 4, MDTRuleType.Speeding, 5, 6, 7),
                new MDTRule(1, 2, 3, 9, MDTRuleType.Speeding, 5, 6, 7),
                new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding + 1, 5, 6, 7),
                new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 9, 6, 7),
                new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 5, 9, 7),
                new MDTRule(1, 2, 3, 4, MDTRuleType.Speeding, 5, 6, 9),
            };
            foreach (MDTRule other in others)
            {
                Assert.False(rule == other);
                Assert.True(rule != other);
                Assert.False(rule.Equals(other));
            }

            MDTRule none = null;
            // Null on either side of == must be handled without throwing, and Equals(null) must
            // return false.
            Assert.True(none == null);
            Assert.False(rule == null);
            Assert.False(none == rule);
            Assert.True(rule != null);
            Assert.False(rule.Equals(null));
        }
    }
}
