/*
 * Checks two app rules: GetPlainMobileNumber strips formatting and a leading country or trunk
 * prefix, and an undated trip schedule draft with a blank Id keeps its tracker through a
 * Newtonsoft JSON round trip.
 */
using EmergencyApp.PCL;
using Newtonsoft.Json;
using Xunit;

namespace EmergencyApp.Tests.Pcl
{
    public class PclRuleTests
    {
        [Theory]
        [InlineData("+91 98765-43210", "9876543210")]
        [InlineData("91 (98765) 43210", "9876543210")]
        [InlineData("0 98765 43210", "9876543210")]
        [InlineData("91987 65432", "9198765432")]
        [InlineData("-1", "-1")]
        [InlineData("", "")]
        [InlineData(null, null)]
        public void GetPlainMobileNumberDropsFormattingAndPrefixOnce(string number, string plain)
        {
            Assert.Equal(plain, number.GetPlainMobileNumber());
            // The plain form must map to itself, so a ten-digit result starting 91, as from "91987
            // 65432", keeps those digits.
            Assert.Equal(plain, plain.GetPlainMobileNumber());
        }

        [Fact]
        public void UndatedRescheduleDraftRoundTripsThroughJson()
        {
            var draft = new TripScheduleModel { Id = "", Trackers = new[] { new Tracker { Name = "Ravi" } } };
            var copy = JsonConvert.DeserializeObject<TripScheduleModel>(JsonConvert.SerializeObject(draft));
            Assert.Equal("Ravi", Assert.Single(copy.Trackers).Name);
        }
    }
}
