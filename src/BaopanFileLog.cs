/*
 * Plain record for one generated file: name, UUID, creation year and time, car and ship counts,
 * two flags and car and ship list strings, each property a bare get/set over its backing field
 * with no checks.
 */
using System;

namespace dorrevan
{
    class BaopanFileLog
    {
        private string fileName;
        private string uuid;
        private int createYear;
        private DateTime createTime;
        /// <summary>
        /// The counts are set apart from CarList and ShipList, and nothing here keeps them in step.
        /// </summary>
        private int carCount;
        private int shipCount;
        private bool baopanIsOK;
        private bool isUpdate;
        private string carList;
        private string shipList;

        public string FileName { get => fileName; set => fileName = value; }
        public string Uuid { get => uuid; set => uuid = value; }
        public int CreateYear { get => createYear; set => createYear = value; }
        public DateTime CreateTime { get => createTime; set => createTime = value; }
        public int CarCount { get => carCount; set => carCount = value; }
        public int ShipCount { get => shipCount; set => shipCount = value; }
        public bool BaopanIsOK { get => baopanIsOK; set => baopanIsOK = value; }
        public bool IsUpdate { get => isUpdate; set => isUpdate = value; }
        public string CarList { get => carList; set => carList = value; }
        public string ShipList { get => shipList; set => shipList = value; }
    }
}
