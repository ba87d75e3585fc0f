/*
 * One vehicle-or-ship record: car fields and ship fields sit side by side in one class, each a
 * bare get/set over a private field. MyJson writes it by reflection on the private fields, so
 * field names become the JSON keys, and toList reads it back with Json.NET, which matches those
 * keys to the public properties of the same name regardless of case.
 */
namespace com.ky.drarorix.bo
{
    class TVehicleInfoTemp
    {
        /// <summary>
        /// MyJson.check skips any field named id, so this value never reaches the exported JSON.
        /// </summary>
        private long id;
        // 车牌号码
        private string carNum;
        // 发动机号码
        private string engineNum;
        // 车架号码
        private string frameNum;
        // 车辆品牌
        private string carType;
        // 车辆创建时间
        private string createTime;
        // 汽缸排量
        private double displacement;

        // 使用性质
        private string useNature;

        // 燃料种类
        private string fuelType;

        // 载人数
        private long passPeocount;

        // 整车空重
        private double emptyMass;

        // 核定载重量
        private double totalMass;

        // 整备质量
        private double passMass;


        // 船名
        private string shipName;

        // 船籍港
        private string shipPort;

        // 船舶登记号
        private string shipNum;

        // 船舶种类
        private string shipType;

        // 改建日
        private string rebuildDate;

        // 净吨位
        private double netTonnage;

        // 总吨位
        private double totalTonnage;

        // 功率
        private double power;

        // 船长
        private double len;

        // 购置日
        private string gainDate;

        // 备注
        private string remark;

        // 车辆使用人
        private string useName;

        // 车辆使用人电话
        private string userPhoneTel;

        // 是否为上次申报失败
        private bool baopanLast;

        /// <summary>
        /// Skipped by name in MyJson.check, like id, createTime and baopanLast.
        /// </summary>
        private bool isSelect;


        public long Id { get => id; set => id = value; }
        public string CarNum { get => carNum; set => carNum = value; }
        public string EngineNum { get => engineNum; set => engineNum = value; }
        public string FrameNum { get => frameNum; set => frameNum = value; }
        public string CarType { get => carType; set => carType = value; }
        /// <summary>
        /// Held as text, unlike BaopanFileLog.CreateTime, and not serialized because check skips
        /// the createTime field.
        /// </summary>
        public string CreateTime { get => createTime; set => createTime = value; }
        /// <summary>
        /// A displacement of 0 prints as "0" and is left out of the JSON by check.
        /// </summary>
        public double Displacement { get => displacement; set => displacement = value; }
        public string UseNature { get => useNature; set => useNature = value; }
        public string FuelType { get => fuelType; set => fuelType = value; }
        /// <summary>
        /// A count of zero is likewise omitted from the JSON.
        /// </summary>
        public long PassPeocount { get => passPeocount; set => passPeocount = value; }
        public double EmptyMass { get => emptyMass; set => emptyMass = value; }
        public double TotalMass { get => totalMass; set => totalMass = value; }
        public double PassMass { get => passMass; set => passMass = value; }
        /// <summary>
        /// Ship properties sit alongside car ones; unset strings stay null and check omits them.
        /// </summary>
        public string ShipName { get => shipName; set => shipName = value; }
        public string ShipPort { get => shipPort; set => shipPort = value; }
        public string ShipNum { get => shipNum; set => shipNum = value; }
        public string ShipType { get => shipType; set => shipType = value; }
        public string RebuildDate { get => rebuildDate; set => rebuildDate = value; }
        public double NetTonnage { get => netTonnage; set => netTonnage = value; }
        public double TotalTonnage { get => totalTonnage; set => totalTonnage = value; }
        public double Power { get => power; set => power = value; }
        public double Len { get => len; set => len = value; }
        public string GainDate { get => gainDate; set => gainDate = value; }
        public string Remark { get => remark; set => remark = value; }
        public string UseName { get => useName; set => useName = value; }
        public string UserPhoneTel { get => userPhoneTel; set => userPhoneTel = value; }
        /// <summary>
        /// Even when true this is not written to the JSON, since check skips baopanLast by name.
        /// </summary>
        public bool BaopanLast { get => baopanLast; set => baopanLast = value; }
        public bool IsSelect { get => isSelect; set => isSelect = value; }
    }
}
