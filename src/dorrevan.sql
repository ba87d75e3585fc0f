create table TVehicleInfoTemp (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    carNum VARCHAR,
    engineNum VARCHAR,
    frameNum VARCHAR,
    carType VARCHAR,
    createTime VARCHAR,
    displacement DOUBLE DEFAULT 0,
    useNature VARCHAR,
    fuelType VARCHAR,
    passPeocount LONG DEFAULT 0,
    emptyMass DOUBLE DEFAULT 0,
    totalMass DOUBLE DEFAULT 0,
    passMass DOUBLE DEFAULT 0,
    shipName VARCHAR,
    shipPort VARCHAR,
    shipNum VARCHAR,
    shipType VARCHAR,
    rebuildDate VARCHAR,
    netTonnage DOUBLE DEFAULT 0,
    totalTonnage DOUBLE DEFAULT 0,
    power DOUBLE DEFAULT 0,
    len DOUBLE DEFAULT 0,
    gainDate VARCHAR,
    remark VARCHAR,
    useName VARCHAR,
    userPhoneTel VARCHAR,
    baopanLast BIT DEFAULT 0,
    isSelect BIT DEFAULT 0,
    isDelete BIT DEFAULT 0
);

create table TVehicleTaxpayer (
    payerCode VARCHAR,
    payerName VARCHAR,
    contactTel VARCHAR,
    payerCodeOld VARCHAR
);

create table UserConfig (
    colorName VARCHAR DEFAULT 'Blue',
    userPath VARCHAR DEFAULT '',
    splitterX INT DEFAULT 480,
    encryptBit INT DEFAULT 20170609,
    displayCar INT DEFAULT 1,
    displayShip INT DEFAULT 1
);

insert into UserConfig default values;

create table BaopanFileLog (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    fileName VARCHAR,
    uuid VARCHAR,
    createYear INT,
    createTime DATETIME,
    carCount INT,
    shipCount INT,
    baopanIsOK BIT DEFAULT 0,
    isUpdate BIT DEFAULT 0,
    carList VARCHAR,
    shipList VARCHAR
);
