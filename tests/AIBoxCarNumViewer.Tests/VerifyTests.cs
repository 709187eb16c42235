/*
 * Checks that plate matching in CarFunc.GetMatchedCar compares region, class and kana only while
 * the matching AplSet.Xd.Verify switch is on, and always compares the serial. The switches are
 * turned off one after another, so each step ignores one more part.
 */
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // ナンバー照合（NumberFunc.Verify を CarFunc.GetMatchedCar から）
    public class VerifyTests : StoreTest
    {
        [Fact]
        public void GetMatchedCarComparesOnlyTheSwitchedOnParts()
        {
            CarFunc.Cars.Add(new CarInfo() { Id = "1", Num = Num("品川", "300", "あ", 1234), Kind = "社用車" });
            // Each probe differs from the registered plate in exactly one part.
            var region = Num("横浜", "300", "あ", 1234);
            var carClass = Num("品川", "500", "あ", 1234);
            var kana = Num("品川", "300", "い", 1234);

            // With default settings every part is compared, so only the identical plate matches.
            Assert.Equal("1", CarFunc.GetMatchedCar(Num("品川", "300", "あ", 1234)).Id);
            Assert.Null(CarFunc.GetMatchedCar(region));
            Assert.Null(CarFunc.GetMatchedCar(carClass));
            Assert.Null(CarFunc.GetMatchedCar(kana));

            AplSet.Xd.Verify.Region = false;
            // With region off the region probe matches, but the class probe still fails.
            Assert.Equal("1", CarFunc.GetMatchedCar(region).Id);
            Assert.Null(CarFunc.GetMatchedCar(carClass));

            AplSet.Xd.Verify.Class = false;
            // With class off too, the class probe matches and the kana probe still fails.
            Assert.Equal("1", CarFunc.GetMatchedCar(carClass).Id);
            Assert.Null(CarFunc.GetMatchedCar(kana));

            AplSet.Xd.Verify.Kana = false;
            // With all three off only the serial decides, so the kana probe matches.
            Assert.Equal("1", CarFunc.GetMatchedCar(kana).Id);
            // 車両番号は常に照合
            Assert.Null(CarFunc.GetMatchedCar(Num("品川", "300", "あ", 1235)));
        }
    }
}
