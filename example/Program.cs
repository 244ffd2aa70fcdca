using System;
using System.Collections.Generic;
using System.Globalization;
using MelbeMex.Transport.CE.API;
using MelbeMex.Transport.GenericProtocol.Logistics;

namespace MelbeMex.Transport.CE.API.Example
{
    /// <summary>
    /// Does a caller's part: checks a position against a waypoint's area, then breaks a driver
    /// points rule and prints the rule that the driver points received.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            double latitude = 0;
            double longitude = 0;
            if (args.Length != 2 ||
                !double.TryParse(args[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) ||
                !double.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
            {
                Console.Error.WriteLine("usage: Example <latitude> <longitude>");
                return 1;
            }

            // A sample depot with a radius of 300 metres.
            Location depot = new Location();
            depot.Latitude = -37.8136;
            depot.Longitude = 144.9631;
            depot.Radius = 300;
            Area area = new Area(depot, "Depot");
            Console.WriteLine(area.InArea(latitude, longitude) ? "inside" : "outside");

            DriverPoints driverPoints = new DriverPoints();
            MDTRule rule = new MDTRule(1, 5, 0, 0, MDTRuleType.Speeding, 100, 0, 0);
            rule.AddModels(driverPoints);
            rule.OneOffRuleBreak();
            rule.Dispose();
            return 0;
        }
    }

    /// <summary>
    /// The caller's driver points, which print each rule that is broken.
    /// </summary>
    public class DriverPoints : IDriverPoints
    {
        public int CurrentScore { get { return 0; } }
        public bool SpeedLimitRequired { get { return false; } }
        public List<MDTRule> MdtRules { get { return new List<MDTRule>(); } }

        public event DriverCurrentPointsChanged OnDriverPointsChanged { add { } remove { } }
        public event SpeedLimitRequiredChanged OnSpeedLimitRequiredChanged { add { } remove { } }
        public event MdtRulesChanged OnMdtRulesChanged { add { } remove { } }

        public void MdtRuleBroken(MDTRule ruleBroken)
        {
            Console.WriteLine("rule broken: {0} (id {1}, {2} points)", ruleBroken.RuleType, ruleBroken.RuleId, ruleBroken.Points);
        }
    }
}
