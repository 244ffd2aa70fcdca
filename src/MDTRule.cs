using System;
using System.Threading;

namespace MelbeMex.Transport.CE.API
{
    /// <summary>
    /// A MDT rule that stores the MDT parameters for the rule & has
    /// setters to perform calculations internal to the rule.
    /// </summary>
    public class MDTRule : IDisposable, IEquatable<MDTRule>
    {
        #region Private Members
        private int _ruleId;
        private int _points;
        private int _output1;
        private int _output2;
        private MDTRuleType _ruleType;
        private int _speed;
        private int _duration;
        private int _reset;

        private IDriverPoints _pointsModel;
        private bool _state;
        private System.Threading.Timer _durationTimer;
        private System.Threading.Timer _resetTimer;
        private bool _awaitingReset;
        private bool _oneOffRuleBreak;
        // Guards the state and timers, which the caller's thread and the timer callbacks share.
        private object _lock = new object();
        #endregion

        #region Accessors
        public int RuleId
        {
            get { return _ruleId; }
        }
        public int Points
        {
            get { return _points; }
        }
        public int Output1
        {
            get { return _output1; }
        }
        public int Output2
        {
            get { return _output2; }
        }
        public MDTRuleType RuleType
        {
            get { return _ruleType; }
        }
        public int Speed
        {
            get { return _speed; }
        }
        public int Duration
        {
            get { return _duration; }
        }
        public int Reset
        {
            get { return _reset; }
        }
        #endregion

        /// <summary>
        /// Constructor to make a MDT rule out of supplied MDT attributes.
        /// See the MDT 6000 series manual for details on the meaning of these attributes.
        /// </summary>
        /// <param name="ruleId"></param>
        /// <param name="points"></param>
        /// <param name="output1"></param>
        /// <param name="output2"></param>
        /// <param name="ruleType"></param>
        /// <param name="speed"></param>
        /// <param name="duration"></param>
        /// <param name="reset"></param>
        public MDTRule(int ruleId, int points, int output1, int output2, MDTRuleType ruleType, int speed, int duration, int reset)
        {
            _ruleId = ruleId;
            _points = points;
            _output1 = output1;
            _output2 = output2;
            _ruleType = ruleType;
            _speed = speed;
            _duration = duration;
            _reset = reset;
        }

        #region Rule Breaking
        /// <summary>
        /// Uses the given DriverPointsModel in breaking rules.
        /// </summary>
        /// <param name="pointsModel"></param>
        public void AddModels(IDriverPoints pointsModel)
        {
            _pointsModel = pointsModel;
        }

        /// <summary>
        /// Called to let the rule know that it's state has changed.
        /// </summary>
        /// <param name="state"></param>
        public void RuleStateChanged(bool state)
        {
            lock (_lock)
            {
                // Repeating the current state does nothing. Any real change cancels a pending duration
                // wait, so clearing the breach before the duration ends means no report.
                if (_state != state)
                {
                    _state = state;
                    StopDurationTimer();

                    if (_state)
                    {
                        // While awaiting reset, the duration wait is left to ResetTimerFinished.
                        if (!_awaitingReset)
                        {
                            CheckDuration();
                        }
                    }
                }
            }
        }

        public void OneOffRuleBreak()
        {
            lock (_lock)
            {
                // One-off breaks during the reset period are dropped.
                if (!_awaitingReset)
                {
                    //So that the one off rule breaking for non state based rules work correctly
                    _oneOffRuleBreak = true;
                    RuleStateChanged(true);
                }
            }
        }

        /// <summary>
        /// For the case where the rule is still being broken, we must
        /// only break the rule anew after duration seconds.
        /// </summary>
        private void CheckDuration()
        {
            // Timer due times are in milliseconds, and Timeout.Infinite as the period makes it
            // fire once. A duration of zero or less breaks the rule at once. The timer is its own
            // callback state, so DurationTimerFinished can tell a stopped or replaced timer's callback.
            if (_duration > 0)
            {
                _durationTimer = new System.Threading.Timer(
                    new System.Threading.TimerCallback(DurationTimerFinished));
                _durationTimer.Change(_duration, Timeout.Infinite);
            }
            else
            {
                BreakRule();
            }
        }

        /// <summary>
        /// If this function is called then the rule should be broken, as they have
        /// fulfilled the duration obligations.
        /// I.e. Some rules are only broken after a certain duration (imagine tailgating 
        /// over a long distance interval vs. over a short distance interval)
        /// </summary>
        private void BreakRule()
        {
            // AddModels must have been called before the rule can break.
            _pointsModel.MdtRuleBroken(this);

            //Some rules don't actually deal with state so when one off rules are broken,
            //there is no way to get back to the state that allows the rule start.
            if (_oneOffRuleBreak)
            {
                _oneOffRuleBreak = false;
                RuleStateChanged(false);
            }

            // With a reset of zero or less there is no hold-off. A rule that stays broken is then
            // not reported again until its state goes false and back to true.
            if (_reset > 0)
            {
                _awaitingReset = true;
                // Any earlier reset timer is disposed first so only one is ever held.
                StopResetTimer();
                
                _resetTimer = new System.Threading.Timer(
                    new System.Threading.TimerCallback(ResetTimerFinished),
                    null,
                    _reset,
                    Timeout.Infinite);
            }
        }

        /// <summary>
        /// When duration timer comes out, determine if the rule is still being broken.
        /// If it is, then break the rule again.
        /// </summary>
        /// <param name="state"></param>
        private void DurationTimerFinished(object state)
        {
            lock (_lock)
            {
                // A callback queued by a timer that was stopped or replaced since does nothing.
                if (state != _durationTimer)
                {
                    return;
                }
                StopDurationTimer();

                if (_state)
                {
                    BreakRule();
                }
            }
        }

        /// <summary>
        /// When the reset timer comes out, we may be able to break the rule again if the
        /// duration rules are still being violated.
        /// </summary>
        /// <param name="state"></param>
        private void ResetTimerFinished(object state)
        {
            lock (_lock)
            {
                StopResetTimer();
                // Cleared before CheckDuration so a later state change can start a new duration wait.
                _awaitingReset = false;

                // While still broken, a fresh duration wait starts, so a continuous breach is reported
                // once per reset plus duration. With duration 2000 and reset 10000, reports come at
                // 2s, 14s, 26s and so on.
                if (_state)
                {
                    CheckDuration();
                }
            }
        }

        private void StopDurationTimer()
        {
            if (_durationTimer != null)
            {
                _durationTimer.Dispose();
                _durationTimer = null;
            }
        }

        private void StopResetTimer()
        {
            if (_resetTimer != null)
            {
                _resetTimer.Dispose();
                _resetTimer = null;
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Both pending timers are disposed and the rule stops reporting.
        /// </summary>
        public void Dispose()
        {
            lock (_lock)
            {
                StopDurationTimer();
                StopResetTimer();
            }
        }
        #endregion

        #region Equality Operators

        public static bool operator == (MDTRule rule1, MDTRule rule2)
        {
            // Two null references are equal, and a null never equals a rule.
            if (Object.ReferenceEquals(rule1, null))
            {
                return Object.ReferenceEquals(rule2, null);
            }
            return rule1.Equals(rule2);
        }

        public static bool operator != (MDTRule rule1, MDTRule rule2)
        {
            return !(rule1 == rule2);
        }

        #endregion

        #region IEquatable<MDTRule> Members

        /// <summary>
        /// Only the configured settings are compared. The runtime state, timers and points model
        /// are not.
        /// </summary>
        public bool Equals(MDTRule other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            if
            (
                RuleId == other.RuleId &&
                Points == other.Points &&
                Output1 == other.Output1 &&
                Output2 == other.Output2 &&
                RuleType == other.RuleType &&
                Speed == other.Speed &&
                Duration == other.Duration &&
                Reset == other.Reset
            )
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
