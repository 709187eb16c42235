/*
 * Exercises the vehicle register held in the static CarFunc.Cars list: saving it to the encrypted
 * "cars" file under Dir and loading it back, importing rows from an Excel workbook through
 * FormCarList.ImportCars, listing distinct kinds, and matching a plate to a registered car. Each
 * test starts from the empty register StoreTest sets up, so cars added straight to CarFunc.Cars
 * are the only ones a test sees.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // 車両登録（暗号化ファイルの保存・読込、Excel 取込、種別一覧、ナンバー照合）
    public class CarRegisterTests : StoreTest
    {
        /// <summary>
        /// Builds a solid-colored bitmap so a picture's round trip can be checked by its Size
        /// alone; the Graphics is disposed, but the caller owns the returned bitmap.
        /// </summary>
        static Bitmap Picture(int w, int h)
        {
            var bmp = new Bitmap(w, h);
            using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
            return bmp;
        }

        [Fact]
        public void SaveThenLoadBringsBackTheRegisterFromAnEncryptedFile()
        {
            var file = Path.Combine(Dir, "cars");
            // With no file yet, Load must return false; the empty file written next must be
            // refused as well.
            Assert.False(CarFunc.Load());
            File.WriteAllBytes(file, new byte[0]);
            Assert.False(CarFunc.Load());

            var car = new CarInfo() { Id = "A1", Num = Num("品川", "300", "あ", 1234), Kind = "社用車", Company = "YamadaShoji", Name = "山田", Note = "備考", UserReg = "admin", TmReg = new DateTime(2025, 4, 1, 9, 0, 0) };
            // Only the first car carries a snapshot, so the load can be checked to restore a 40x30
            // image for it and null for the second.
            car.Snapshot = Picture(40, 30);
            CarFunc.Cars = new List<CarInfo>() { car, new CarInfo() { Id = "B2", Num = Num("", "", "", 7), Kind = "来客", Name = "佐藤" } };
            Assert.True(CarFunc.Save());
            // Latin-1 maps each byte to one char, so an unencrypted ASCII company string would
            // show up verbatim in this text; its absence shows the content is not stored as plain
            // text.
            Assert.DoesNotContain("YamadaShoji", Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(file)));

            // Emptying the list first makes the following assertions depend only on what Load
            // reads from the file.
            CarFunc.Cars = new List<CarInfo>();
            Assert.True(CarFunc.Load());
            Assert.Equal(new[] { "A1", "B2" }, CarFunc.Cars.Select(c => c.Id));
            var loaded = CarFunc.Cars[0];
            // StrNum joins region, class, kana and serial with single spaces, e.g. 品川, 300, あ,
            // 1234 gives "品川 300 あ 1234".
            Assert.Equal("品川 300 あ 1234", loaded.Num.StrNum);
            Assert.Equal(("社用車", "YamadaShoji", "山田", "備考", "admin"), (loaded.Kind, loaded.Company, loaded.Name, loaded.Note, loaded.UserReg));
            Assert.Equal(car.TmReg, loaded.TmReg);
            Assert.Equal(new Size(40, 30), loaded.Snapshot.Size);
            Assert.Null(CarFunc.Cars[1].Snapshot);

            // 空ファイルは読まず、今の一覧を残す
            File.SetAttributes(file, FileAttributes.Normal);
            File.WriteAllBytes(file, new byte[0]);
            Assert.False(CarFunc.Load());
            Assert.Equal(2, CarFunc.Cars.Count);
        }

        [Fact]
        public void ImportCarsReadsTheExportLayoutWithThePictureOfColumn10()
        {
            // The workbook is written under the Log folder, which Clean deletes after the test.
            var file = Path.Combine(Dir, "Log", "cars.xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add();
                // The header row follows the export layout: ten columns, the tenth for the
                // registered picture, with data rows from row 2 on.
                var head = new[] { "ID", "地域名", "分類番号", "かな", "車両番号", "種別", "会社", "名前", "備考", "登録画像" };
                for (int c = 0; c < head.Length; c++) ws.Cell(1, c + 1).Value = head[c];
                var rows = new[]
                {
                    new[] { "00000001", "東京", "300", "あ", "1234", "社用車", "株式会社A", "山田太郎", "1行目" },
                    new[] { "00000002", "横浜", "500", "い", "0", "来客", "B商事", "佐藤花子", "2行目" },
                    // 空の会社セルは行に書かれない
                    new[] { "00000003", "札幌", "100", "う", "7", "来客", "", "鈴木一郎", "3行目" },
                };
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        if (rows[r][c] != "") ws.Cell(r + 2, c + 1).Value = rows[r][c];
                using (var bmp = Picture(60, 20))
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    ms.Seek(0, SeekOrigin.Begin);
                    // The stream is rewound so AddPicture reads the PNG from its start; the anchor
                    // at row 3, column 10 is the second data row, so only cars[1] should get a
                    // snapshot.
                    ws.AddPicture(ms).MoveTo(ws.Cell(3, 10));
                }
                wb.SaveAs(file);
            }

            List<CarInfo> cars;
            // ImportCars is called on a form instance, which is disposed as soon as the rows are
            // read.
            using (var form = new FormCarList()) cars = form.ImportCars(file);

            Assert.Equal(3, cars.Count);
            Assert.Equal(("00000001", "東京 300 あ 1234", "社用車", "株式会社A", "山田太郎", "1行目"),
                (cars[0].Id, cars[0].Num.StrNum, cars[0].Kind, cars[0].Company, cars[0].Name, cars[0].Note));
            Assert.Null(cars[0].Snapshot);
            Assert.Equal(("00000002", "横浜 500 い 0", "佐藤花子"), (cars[1].Id, cars[1].Num.StrNum, cars[1].Name));
            Assert.Equal(new Size(60, 20), cars[1].Snapshot.Size);
            // Imported rows get the current time, within the last minute, as registration time,
            // and the same value as update time.
            Assert.True(cars[1].TmReg > DateTime.Now.AddMinutes(-1) && cars[1].TmReg == cars[1].TmUp);
            // A blank company cell comes back as an empty string, not null.
            Assert.Equal(("00000003", "札幌 100 う 7", "", "鈴木一郎", "3行目"),
                (cars[2].Id, cars[2].Num.StrNum, cars[2].Company, cars[2].Name, cars[2].Note));
        }

        [Fact]
        public void GetKindsIsSortedAndKeepsEachKindOnce()
        {
            foreach (var kind in new[] { "Van", "Bus", "Van", "Truck", "Bus" })
                CarFunc.Cars.Add(new CarInfo() { Kind = kind });

            // Five entries with two duplicates give three kinds, each once and in ascending order.
            Assert.Equal(new List<string>() { "Bus", "Truck", "Van" }, CarFunc.GetKinds());
            CarFunc.Cars.Clear();
            // An empty register yields an empty list rather than null.
            Assert.Empty(CarFunc.GetKinds());
        }

        [Fact]
        public void GetMatchedCarGivesTheFirstOfTwoCarsWithTheSamePlate()
        {
            var first = new CarInfo() { Id = "1", Num = Num("品川", "300", "あ", 1234), Kind = "社用車", Company = "A社", Snapshot = Picture(4, 4) };
            var second = new CarInfo() { Id = "2", Num = Num("品川", "300", "あ", 1234), Kind = "来客" };
            CarFunc.Cars.AddRange(new[] { first, second });

            var matched = CarFunc.GetMatchedCar(Num("品川", "300", "あ", 1234));
            Assert.Equal(("1", "社用車", "A社"), (matched.Id, matched.Kind, matched.Company));
            // The match is not a CarInfo itself but another type exposing Id, Kind and Company.
            Assert.IsNotType<CarInfo>(matched);

            CarFunc.Cars.Reverse();
            // After reversing, the second car is first and is returned, so a tie goes to list
            // order, not to Id.
            Assert.Equal("2", CarFunc.GetMatchedCar(Num("品川", "300", "あ", 1234)).Id);
            Assert.Null(CarFunc.GetMatchedCar(Num("品川", "300", "あ", 4321)));
            // A null plate gives null rather than an exception.
            Assert.Null(CarFunc.GetMatchedCar(null));
        }
    }
}
