/*
 * Checks how culture and counter elements are read from XML: flag, number and string attributes,
 * and how a culture gathers its children.
 */
using System.Linq;
using System.Xml.Linq;
using CALVITRO.BrileNor.Counters;
using Xunit;

namespace CALVITRO.BrileNor.Tests
{
    public class CultureCounterTests
    {
        /// <summary>
        /// Wraps the attribute text in a bare counter element; an empty string gives one with no
        /// attributes.
        /// </summary>
        static CultureCounterData Counter(string attributes)
        {
            return CultureCounterData.Load(XElement.Parse("<counter " + attributes + "/>"));
        }

        /// <summary>
        /// Only the exact text true or 1 sets the flag; True and a missing attribute both give
        /// false.
        /// </summary>
        [Theory]
        [InlineData("isMaxGood='true'", true)]
        [InlineData("isMaxGood='1'", true)]
        [InlineData("isMaxGood='True'", false)]
        [InlineData("", false)]
        public void IsMaxGoodTakesOnlyTrueOrOne(string attributes, bool expected)
        {
            Assert.Equal(expected, Counter(attributes).isMaxGood);
        }

        [Fact]
        public void OkValueIsNullWhenMissingOrNotAnInt()
        {
            Assert.Null(Counter("").okValue);
            // A non-integer such as 1.5 gives null rather than an error.
            Assert.Null(Counter("okValue='1.5'").okValue);
            Assert.Equal(42, Counter("okValue='42'").okValue);
        }

        [Fact]
        public void AMissingAttributeIsNullAndAnEmptyOneIsEmpty()
        {
            CultureCounterData counter = Counter("category=''");
            Assert.Equal("", counter.Category);
            Assert.Null(counter.Counter);
        }

        [Fact]
        public void EveryChildElementBecomesACounterInDocumentOrder()
        {
            // Children count whatever their element name, so other is included as b.
            CultureCounter culture = CultureCounter.Load(XElement.Parse(
                "<c cultureTag='en-US'><counter category='a'/><other category='b'/><counter category='c'/></c>"));
            Assert.Equal("en-US", culture.Language);
            Assert.Equal(new[] { "a", "b", "c" }, culture.Counters.Select(c => c.Category));
        }
    }
}
