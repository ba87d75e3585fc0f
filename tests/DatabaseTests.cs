/*
 * Calls DAO directly on a fresh database. It covers cars and ships added through generated insert
 * SQL and read back, the filing log and how its flag decides which rows the display filters count,
 * and ticking and deleting rows. Config is static and shared by every test in the collection, so
 * the constructor resets the database and sets both display filters to 1 before each test. With
 * the filter at 1, every row counts. Car and Ship build complete valid records, which Form1Tests
 * also reuses.
 */
using System;
using System.Collections.Generic;
using com.ky.drarorix.bo;
using Xunit;

namespace dorrevan.Tests
{
    /// <summary>
    /// DAO on the Access stand-in, as Form1 calls it.
    /// </summary>
    [Collection("program")]
    public class DatabaseTests
    {
        private readonly DAO dao;

        public DatabaseTests()
        {
            Ui.FreshDb();
            dao = new DAO();
            // Without this, a filter value left by an earlier test would change what getCarCount
            // and getShipCount return here.
            Config.DisplayCar = Config.DisplayShip = 1;
        }

        internal static TVehicleInfoTemp Car(string carNum)
        {
            return new TVehicleInfoTemp
            {
                CarNum = carNum, EngineNum = "E1" + carNum, FrameNum = "F1" + carNum, CarType = "03", FuelType = "01",
                PassPeocount = 5, Displacement = 1.6, UseName = "张三", UserPhoneTel = "020-12345678",
                UseNature = "02", GainDate = "2020-01-02", Remark = "r", CreateTime = "2026-01-01 10:00:00"
            };
        }

        internal static TVehicleInfoTemp Ship(string shipName)
        {
            return new TVehicleInfoTemp
            {
                ShipName = shipName, ShipPort = "广州", ShipNum = "CN12345678901", ShipType = "01",
                NetTonnage = 50, TotalTonnage = 80, GainDate = "2019-05-06", CreateTime = "2026-01-01 11:00:00"
            };
        }

        private List<string> ids(string where)
        {
            // Ids are returned as strings so they can go straight into an id in(...) query or a
            // delete list.
            return dao.findTVehicleInfoTempList(where).ConvertAll(v => v.Id.ToString());
        }

        [Fact]
        public void CarAndShipAddedAndReadBack()
        {
            TVehicleInfoTemp added = Car("粤A12345");
            // A slash-separated time shows that CreateTime is stored as text and comes back
            // exactly as given.
            added.CreateTime = "2026/01/01 10:00:00";
            Assert.True(dao.update(dao.getCarAddSql(added)));
            Assert.True(dao.update(dao.getShipAddSql(Ship("粤远1号"))));

            TVehicleInfoTemp car = Assert.Single(dao.findTVehicleInfoTempList("carNum is not null"));
            Assert.Equal("粤A12345", car.CarNum);
            Assert.Equal("2026/01/01 10:00:00", car.CreateTime);
            Assert.Equal(5, car.PassPeocount);
            Assert.Equal(1.6, car.Displacement);
            Assert.Null(car.ShipName);
            // A new row has never been part of a successful filing, so BaopanLast starts false.
            Assert.False(car.BaopanLast);
            TVehicleInfoTemp ship = Assert.Single(dao.findTVehicleInfoTempList("shipName is not null"));
            Assert.Equal(80, ship.TotalTonnage);
            Assert.Equal(1, dao.getCarCount());
            Assert.Equal(1, dao.getShipCount());
            // select top 1 ... order by id desc: the last one added
            dao.update(dao.getCarAddSql(Car("粤A22222")));
            Assert.Equal("粤A22222", dao.findUpTVehicleInfoTemp(true).CarNum);
        }

        [Fact]
        public void FiledFlagFollowsTheLogAndTheDisplayFilter()
        {
            dao.adds(new List<TVehicleInfoTemp> { Car("粤A11111"), Car("粤A22222"), Ship("粤远1号") });
            // Only 粤A11111 goes into the log's CarList, so only that car is affected when the log
            // is marked filed.
            string carId = ids("carNum = '粤A11111'")[0];
            DateTime now = new DateTime(2026, 3, 4, 5, 6, 7);
            dao.saveBaopanFileLog(new BaopanFileLog
            {
                FileName = "a#1.bpdb", Uuid = "U1", CreateTime = now, CreateYear = now.Year, CarCount = 1,
                CarList = "id in(" + carId + ") order by carNum ", ShipList = ""
            });
            BaopanFileLog log = Assert.Single(dao.findBaopanFileLogList(""));
            Assert.Equal(now, log.CreateTime);
            Assert.Equal(new List<int> { 2026 }, dao.getBaopanFileLogYearList());

            // Marking log U1 as filed sets both its own BaopanIsOK flag and BaopanLast on the rows
            // its CarList selects.
            Assert.True(dao.updateBaopanFileLog(true, "U1"));
            Assert.True(dao.findBaopanFileLogList("")[0].BaopanIsOK);
            Assert.True(dao.baopanFileLogMingxi(log.CarList)[0].BaopanLast);

            // DisplayCar decides which cars count. With 1, both cars count (2). With 0, only the
            // unfiled 粤A22222 counts. With 2, only the filed 粤A11111 counts. Ships follow
            // DisplayShip, which is still 1.
            Config.DisplayCar = 1;
            Assert.Equal(2, dao.getCarCount());
            Config.DisplayCar = 0;
            Assert.Equal(1, dao.getCarCount());
            Assert.Equal("粤A22222", Assert.Single(dao.findTVehicleInfoTempList("carNum is not null")).CarNum);
            Config.DisplayCar = 2;
            Assert.Equal(1, dao.getCarCount());
            Assert.Equal(1, dao.getShipCount());

            // Marking the same log as failed clears the filed flag, so with DisplayCar still at 2
            // no car counts.
            dao.updateBaopanFileLog(false, "U1");
            Assert.Equal(0, dao.getCarCount());
        }

        [Fact]
        public void SelectAndDelete()
        {
            dao.adds(new List<TVehicleInfoTemp> { Car("粤A11111"), Car("粤A22222"), Ship("粤远1号") });
            List<string> carIds = ids("carNum is not null");

            // An id array ticks just that row. The call with two trues then ticks every car but
            // leaves the ship unticked, as the next asserts show.
            dao.updateSelect(new[] { carIds[0] }, true);
            Assert.Single(dao.findTVehicleInfoTempList("carNum is not null").FindAll(v => v.IsSelect));
            dao.updateSelect(true, true);
            Assert.All(dao.findTVehicleInfoTempList("carNum is not null"), v => Assert.True(v.IsSelect));
            Assert.False(dao.findTVehicleInfoTempList("shipName is not null")[0].IsSelect);

            // Only the car ids are deleted, so both cars are gone and the ship count stays at 1.
            Assert.True(dao.deleteTVehicleInfoTemp(carIds));
            Assert.Equal(0, dao.getCarCount());
            Assert.Empty(dao.findTVehicleInfoTempList("carNum is not null"));
            Assert.Equal(1, dao.getShipCount());
        }
    }
}
