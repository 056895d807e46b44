-- Hotel database (SQLite): the tables and columns that the Hotel business layer reads and writes,
-- and the seed rows a first start needs. Run by the program when Hotel.db does not exist yet.
-- Dates are kept as text 'yyyy-MM-dd HH:mm:ss'.

CREATE TABLE [Book] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [BookNo] TEXT,
    [RoomNo] TEXT,
    [CustomerName] TEXT,
    [CustomerTel] TEXT,
    [CustomerCompany] TEXT,
    [Source] TEXT,
    [PreArrivalTime] TEXT,
    [IN] INTEGER DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [ConsumerList] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Order_ID] INTEGER DEFAULT 0,
    [RoomNo] TEXT,
    [ItemNo] TEXT,
    [ItemName] TEXT,
    [ItemType] TEXT,
    [Unit] TEXT,
    [Price] REAL DEFAULT 0,
    [Discount] REAL DEFAULT 0,
    [DiscountRate] REAL DEFAULT 0,
    [DiscountAmount] REAL DEFAULT 0,
    [Taxes] REAL DEFAULT 0,
    [PriceID] TEXT,
    [ConsumeReasonID] TEXT,
    [DiscountPrice] REAL DEFAULT 0,
    [Quantity] REAL DEFAULT 0,
    [Amount] REAL DEFAULT 0,
    [BeginTime] TEXT,
    [EndTime] TEXT,
    [Waiter] TEXT,
    [Creator] TEXT,
    [Note] TEXT
);

CREATE TABLE [Customer] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Sex] TEXT,
    [CustomerType] TEXT,
    [IDCarType] TEXT,
    [IDNumber] TEXT,
    [Telephone] TEXT,
    [Address] TEXT,
    [CompanyName] TEXT,
    [Nation] TEXT,
    [Source] TEXT,
    [RegistrationDate] TEXT,
    [Note] TEXT
);

CREATE TABLE [Goods] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [ItemNo] TEXT,
    [Name] TEXT,
    [GoodsType] TEXT,
    [Unit] TEXT,
    [Price] REAL DEFAULT 0,
    [StockQuantity] INTEGER DEFAULT 0
);

CREATE TABLE [GoodsType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [GoodsType] TEXT
);

CREATE TABLE [InitConsumer] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [RoomType] TEXT,
    [ItemNo] TEXT,
    [ItemName] TEXT,
    [ItemType] TEXT,
    [Unit] TEXT,
    [Price] REAL DEFAULT 0,
    [Discount] REAL DEFAULT 0,
    [DiscountPrice] REAL DEFAULT 0,
    [Quantity] REAL DEFAULT 0,
    [Amount] REAL DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [KTVConsumerList] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Order_ID] INTEGER DEFAULT 0,
    [RoomNo] TEXT,
    [ItemNo] TEXT,
    [ItemName] TEXT,
    [ItemType] TEXT,
    [Price] REAL DEFAULT 0,
    [Quantity] REAL DEFAULT 0,
    [Discount] REAL DEFAULT 1,
    [DiscountPrice] REAL DEFAULT 0,
    [Amount] REAL DEFAULT 0,
    [Waiter] TEXT,
    [Creator] TEXT,
    [BeginTime] TEXT
);

CREATE TABLE [KTVGoods] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [ItemNo] TEXT,
    [Name] TEXT,
    [GoodsType] TEXT,
    [UnitName] TEXT,
    [Price] REAL DEFAULT 0,
    [UnitCost] REAL DEFAULT 0,
    [StockQuantity] INTEGER DEFAULT 0,
    [AlarmQuantity] INTEGER DEFAULT 0,
    [DuralDays] REAL DEFAULT 0,
    [Flag] INTEGER DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [KTVGoodsType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [GoodsType] TEXT
);

CREATE TABLE [KTVOtherIncome] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Project] TEXT,
    [OperateType] TEXT,
    [Amount] REAL DEFAULT 0,
    [Creator] TEXT,
    [OperateDate] TEXT,
    [Note] TEXT
);

CREATE TABLE [KTVSuiteBill] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [BillNumber] TEXT,
    [Order_ID] INTEGER DEFAULT 0,
    [RoomNo] TEXT,
    [Amount] REAL DEFAULT 0,
    [PayMoney] REAL DEFAULT 0,
    [ReceivedMoney] REAL DEFAULT 0,
    [CheckStatus] TEXT,
    [PayType] TEXT,
    [Cashier] TEXT,
    [Invoice] INTEGER DEFAULT 0,
    [CreateDate] TEXT,
    [CustomerName] TEXT,
    [Consumption] REAL DEFAULT 0,
    [OfferMoney] REAL DEFAULT 0,
    [Deposit] REAL DEFAULT 0,
    [KeepChange] REAL DEFAULT 0,
    [Cash] REAL DEFAULT 0,
    [Card] REAL DEFAULT 0,
    [CardNumber] TEXT,
    [NationalCredit] REAL DEFAULT 0,
    [CreditCardNumber] TEXT,
    [InterCredit] REAL DEFAULT 0,
    [InterCard] TEXT,
    [Note] TEXT
);

CREATE TABLE [KTVMoneyDetail] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [RoomNo] TEXT,
    [Customer_ID] INTEGER DEFAULT 0,
    [CustomerName] TEXT,
    [PayType] TEXT,
    [CashierType] TEXT,
    [Cash] REAL DEFAULT 0,
    [PayDate] TEXT,
    [Creator] TEXT,
    [Note] TEXT
);

CREATE TABLE [KTVSuiteType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Price] REAL DEFAULT 0,
    [CaculateType] TEXT,
    [AtLeaseMoney] REAL DEFAULT 0,
    [BuyOutPrice] REAL DEFAULT 0
);

CREATE TABLE [KTVOrder] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [OrderNo] TEXT,
    [RoomNo] TEXT,
    [RoomType] TEXT,
    [CaculateType] TEXT,
    [Price] REAL DEFAULT 0,
    [BuyOutPrice] REAL DEFAULT 0,
    [IsBuyOut] INTEGER DEFAULT 0,
    [AtLeaseMoney] REAL DEFAULT 0,
    [DepositMoney] REAL DEFAULT 0,
    [Persons] INTEGER DEFAULT 0,
    [CustomerName] TEXT,
    [BeginDate] TEXT,
    [Waiter] TEXT,
    [IsCheckOut] INTEGER DEFAULT 0,
    [CreateDate] TEXT,
    [Createor] TEXT,
    [Note] TEXT
);

CREATE TABLE [KTVBook] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [BookNo] TEXT,
    [RoomNo] TEXT,
    [CustomerName] TEXT,
    [CustomerTel] TEXT,
    [PreArrivalTime] TEXT,
    [PreOffTime] TEXT,
    [RetentionTime] TEXT,
    [IN] INTEGER DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [KTVCaculteType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Price] REAL DEFAULT 0
);

CREATE TABLE [KTVSuite] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [RoomNo] TEXT,
    [RoomType] TEXT,
    [Status] INTEGER DEFAULT 0,
    [Region] TEXT,
    [Waiter] TEXT,
    [Note] TEXT
);

CREATE TABLE [Manufacture] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Code] TEXT,
    [Name] TEXT
);

CREATE TABLE [MoneyDetail] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [OrderNo] TEXT,
    [RoomNo] TEXT,
    [CustomerName] TEXT,
    [ActType] TEXT,
    [Amount] REAL DEFAULT 0,
    [AddDate] TEXT,
    [Opertor] TEXT,
    [SourceOpertor] TEXT,
    [Remark] TEXT
);

CREATE TABLE [Order] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [OrderNo] TEXT,
    [RoomNo] TEXT,
    [RoomType] TEXT,
    [MasterRoomNo] TEXT,
    [Customer_ID] INTEGER DEFAULT 0,
    [CustomerName] TEXT,
    [CustomerTelephone] TEXT,
    [CustomerIDCard] TEXT,
    [OriginalPrice] REAL DEFAULT 0,
    [DiscountRate] REAL DEFAULT 0,
    [DiscountPrice] REAL DEFAULT 0,
    [DepositMoney] REAL DEFAULT 0,
    [PayType] TEXT,
    [Persons] INTEGER DEFAULT 0,
    [PreLivedDays] INTEGER DEFAULT 0,
    [IsPartTime] INTEGER DEFAULT 0,
    [IsCheckOut] INTEGER DEFAULT 0,
    [IsPreOrder] INTEGER DEFAULT 0,
    [CreateDate] TEXT,
    [Createor] TEXT,
    [Note] TEXT
);

CREATE TABLE [OtherIncome] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Project] TEXT,
    [OperateType] TEXT,
    [Unit] TEXT,
    [Price] REAL DEFAULT 0,
    [Quantity] INTEGER DEFAULT 0,
    [Amount] REAL DEFAULT 0,
    [OperateDate] TEXT,
    [Operator] TEXT,
    [LastUpdated] TEXT,
    [Note] TEXT
);

CREATE TABLE [PurchaseDetail] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [PurchaseID] INTEGER DEFAULT 0,
    [ItemNo] TEXT,
    [ItemName] TEXT,
    [Unit] TEXT,
    [Price] REAL DEFAULT 0,
    [Quantity] REAL DEFAULT 0,
    [Amount] REAL DEFAULT 0,
    [Discount] REAL DEFAULT 0,
    [DiscountAmount] REAL DEFAULT 0,
    [DuralDays] INTEGER DEFAULT 0,
    [Expired] TEXT
);

CREATE TABLE [PurchaseHeader] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [PatchNo] TEXT,
    [OpDate] TEXT,
    [OpID] TEXT,
    [SupplierID] TEXT,
    [DepID] TEXT,
    [PayType] TEXT,
    [CurrencyType] TEXT,
    [OperationType] TEXT,
    [Rounding] REAL DEFAULT 0,
    [Paid] REAL DEFAULT 0,
    [Duepay] REAL DEFAULT 0,
    [Received] REAL DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [RoomBill] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [BillNo] TEXT,
    [RoomId] TEXT,
    [Order_ID] INTEGER DEFAULT 0,
    [CustomerName] TEXT,
    [Amount] REAL DEFAULT 0,
    [PayType] TEXT,
    [Paid] REAL DEFAULT 0,
    [Discount] REAL DEFAULT 0,
    [Deposit] REAL DEFAULT 0,
    [Change] REAL DEFAULT 0,
    [Payback] REAL DEFAULT 0,
    [NoChange] INTEGER DEFAULT 0,
    [IsOrder] INTEGER DEFAULT 0,
    [Invoice] INTEGER DEFAULT 0,
    [Status] TEXT,
    [CheckStatus] TEXT,
    [CheckOutDate] TEXT,
    [OperatorName] TEXT,
    [Remark] TEXT
);

CREATE TABLE [RoomDiscount] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [RoomType] TEXT,
    [CustomerGrade] TEXT,
    [Price] REAL DEFAULT 0,
    [DiscountRate] REAL DEFAULT 0,
    [DiscountPrice] REAL DEFAULT 0
);

CREATE TABLE [Room] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [RoomNo] TEXT,
    [RoomType] TEXT,
    [Status] INTEGER DEFAULT 0,
    [Region] TEXT,
    [RoomTelephone] TEXT,
    [Note] TEXT
);

CREATE TABLE [RoomTempDiscount] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [PriceID] TEXT,
    [RoomNo] TEXT,
    [DiscountRate] REAL DEFAULT 0,
    [CreateDate] TEXT,
    [Remark] TEXT
);

CREATE TABLE [RoomType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Code] TEXT,
    [Price] REAL DEFAULT 0,
    [DayPrice] REAL DEFAULT 0,
    [HourPrice] REAL DEFAULT 0,
    [Deposit] REAL DEFAULT 0,
    [AllowHour] INTEGER DEFAULT 0,
    [CheckInCount] INTEGER DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [TeaConsumerList] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Order_ID] INTEGER DEFAULT 0,
    [RoomNo] TEXT,
    [ItemNo] TEXT,
    [ItemName] TEXT,
    [ItemType] TEXT,
    [Price] REAL DEFAULT 0,
    [Quantity] REAL DEFAULT 0,
    [Discount] REAL DEFAULT 1,
    [DiscountPrice] REAL DEFAULT 0,
    [Amount] REAL DEFAULT 0,
    [Waiter] TEXT,
    [Creator] TEXT,
    [BeginTime] TEXT
);

CREATE TABLE [TeaGoodsDiscount] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Goods_ID] INTEGER DEFAULT 0,
    [CustomerGrade] TEXT,
    [Price] REAL DEFAULT 0,
    [DiscountRate] REAL DEFAULT 0,
    [DiscountPrice] REAL DEFAULT 0
);

CREATE TABLE [TeaGoods] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [TypeID] TEXT,
    [Unit] TEXT,
    [Price] REAL DEFAULT 0,
    [CostPrice] REAL DEFAULT 0,
    [Stock] INTEGER DEFAULT 0,
    [Remark] TEXT
);

CREATE TABLE [TeaGoodsType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [GoodsType] TEXT
);

CREATE TABLE [TeaOtherIncome] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Project] TEXT,
    [Amount] REAL DEFAULT 0,
    [OperateDate] TEXT,
    [Note] TEXT
);

CREATE TABLE [TeaSuiteBill] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [BillNumber] TEXT,
    [Order_ID] INTEGER DEFAULT 0,
    [RoomNo] TEXT,
    [Amount] REAL DEFAULT 0,
    [PayMoney] REAL DEFAULT 0,
    [CheckStatus] TEXT,
    [PayType] TEXT,
    [Cashier] TEXT,
    [Invoice] INTEGER DEFAULT 0,
    [CreateDate] TEXT,
    [CustomerName] TEXT,
    [Consumption] REAL DEFAULT 0,
    [OfferMoney] REAL DEFAULT 0,
    [Deposit] REAL DEFAULT 0,
    [KeepChange] REAL DEFAULT 0,
    [Cash] REAL DEFAULT 0,
    [Card] REAL DEFAULT 0,
    [CardNumber] TEXT,
    [NationalCredit] REAL DEFAULT 0,
    [CreditCardNumber] TEXT,
    [InterCredit] REAL DEFAULT 0,
    [InterCard] TEXT,
    [Note] TEXT
);

CREATE TABLE [TeaMoneyDetail] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [BillNumber] TEXT,
    [RoomNo] TEXT,
    [Customer_ID] INTEGER DEFAULT 0,
    [CustomerName] TEXT,
    [PayType] TEXT,
    [CashierType] TEXT,
    [Cash] REAL DEFAULT 0,
    [PayDate] TEXT,
    [Creator] TEXT,
    [Note] TEXT
);

CREATE TABLE [TeaSuiteType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Price] REAL DEFAULT 0,
    [CaculateType] TEXT,
    [AtLeaseMoney] REAL DEFAULT 0,
    [BuyOutPrice] REAL DEFAULT 0,
    [Persons] INTEGER DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [TeaBook] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [UserName] TEXT,
    [Telephone] TEXT,
    [RoomNo] TEXT,
    [RoomTypeId] TEXT,
    [RoomTypeName] TEXT,
    [Price] REAL DEFAULT 0,
    [BookStime] TEXT,
    [BookEtime] TEXT,
    [BookIn] INTEGER DEFAULT 0,
    [Note] TEXT,
    [Creator] TEXT,
    [CreateTime] TEXT
);

CREATE TABLE [TeaCaculteType] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Price] REAL DEFAULT 0
);

CREATE TABLE [TeaSuite] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [RoomNo] TEXT,
    [RoomType] TEXT,
    [Status] INTEGER DEFAULT 0,
    [Note] TEXT
);

CREATE TABLE [TeaOrder] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [OrderNo] TEXT,
    [RoomNo] TEXT,
    [RoomType] TEXT,
    [CaculateType] TEXT,
    [Price] REAL DEFAULT 0,
    [BuyOutPrice] REAL DEFAULT 0,
    [IsBuyOut] INTEGER DEFAULT 0,
    [AtLeaseMoney] REAL DEFAULT 0,
    [DepositMoney] REAL DEFAULT 0,
    [Persons] INTEGER DEFAULT 0,
    [Waiter] TEXT,
    [IsCheckOut] INTEGER DEFAULT 0,
    [CreateDate] TEXT,
    [Createor] TEXT,
    [Note] TEXT
);

CREATE TABLE [User] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [FullName] TEXT,
    [Password] TEXT,
    [HandNo] TEXT,
    [MobilePhone] TEXT,
    [Email] TEXT,
    [Dept_ID] TEXT,
    [Note] TEXT
);

CREATE TABLE [UserFunction] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [UserID] INTEGER DEFAULT 0,
    [FunctionId] TEXT
);

CREATE TABLE [DictData] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [DictType] TEXT,
    [Name] TEXT,
    [Value] TEXT
);

CREATE TABLE [Department] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT,
    [Note] TEXT
);

CREATE TABLE [CustomerLinkman] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Customer_ID] INTEGER DEFAULT 0,
    [Name] TEXT,
    [Telephone] TEXT,
    [Note] TEXT
);

CREATE TABLE [GoodsDiscount] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [Goods_ID] INTEGER DEFAULT 0,
    [CustomerGrade] TEXT,
    [DiscountRate] REAL DEFAULT 1,
    [DiscountPrice] REAL DEFAULT 0
);

CREATE TABLE [StockDispatch] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    [ItemNo] TEXT,
    [ItemName] TEXT,
    [Quantity] REAL DEFAULT 0,
    [Department] TEXT,
    [DispatchDate] TEXT,
    [Operator] TEXT,
    [Note] TEXT
);

-- The operator who logs in first: admin / admin, holding every function ("*").
INSERT INTO [User] (Name, FullName, Password) VALUES ('admin', '系统管理员', 'admin');
INSERT INTO [UserFunction] (UserID, FunctionId) VALUES (1, '*');

INSERT INTO [RoomType] (Name, Code, Price, DayPrice, HourPrice, Deposit, AllowHour, Note) VALUES ('标准间', 'BZ', 180, 180, 40, 200, 1, '');
INSERT INTO [RoomType] (Name, Code, Price, DayPrice, HourPrice, Deposit, AllowHour, Note) VALUES ('豪华间', 'HH', 280, 280, 60, 300, 1, '');
INSERT INTO [RoomType] (Name, Code, Price, DayPrice, HourPrice, Deposit, AllowHour, Note) VALUES ('套房', 'TF', 480, 480, 0, 500, 0, '');

INSERT INTO [Room] (RoomNo, RoomType, Status, Region, RoomTelephone) VALUES ('101', '标准间', 0, '一楼', '8101');
INSERT INTO [Room] (RoomNo, RoomType, Status, Region, RoomTelephone) VALUES ('102', '标准间', 0, '一楼', '8102');
INSERT INTO [Room] (RoomNo, RoomType, Status, Region, RoomTelephone) VALUES ('103', '标准间', 0, '一楼', '8103');
INSERT INTO [Room] (RoomNo, RoomType, Status, Region, RoomTelephone) VALUES ('201', '豪华间', 0, '二楼', '8201');
INSERT INTO [Room] (RoomNo, RoomType, Status, Region, RoomTelephone) VALUES ('202', '豪华间', 0, '二楼', '8202');
INSERT INTO [Room] (RoomNo, RoomType, Status, Region, RoomTelephone) VALUES ('301', '套房', 0, '三楼', '8301');

INSERT INTO [DictData] (DictType, Name, Value) VALUES ('客户类型', '普通客户', '普通客户');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('客户类型', 'VIP客户', 'VIP客户');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('客户类型', '协议客户', '协议客户');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('客源类型', '散客', '散客');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('客源类型', '团队', '团队');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('客源类型', '网络预订', '网络预订');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('证件类型', '身份证', '身份证');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('证件类型', '护照', '护照');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('证件类型', '军官证', '军官证');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('国籍', '中国', '中国');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('国籍', '其他', '其他');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('预付款类型', '押金', '押金');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('预付款类型', '预付房费', '预付房费');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('支付类型', '现金', '现金');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('支付类型', '刷卡', '刷卡');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('支付类型', '挂账', '挂账');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('营业员级别', '服务员', '服务员');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('其它收入类型', '收入', '收入');
INSERT INTO [DictData] (DictType, Name, Value) VALUES ('其它收入类型', '支出', '支出');

INSERT INTO [GoodsType] (GoodsType) VALUES ('饮料');
INSERT INTO [GoodsType] (GoodsType) VALUES ('日用品');
INSERT INTO [GoodsType] (GoodsType) VALUES ('客房赠送');
INSERT INTO [Goods] (ItemNo, Name, GoodsType, Unit, Price, StockQuantity) VALUES ('G001', '矿泉水', '饮料', '瓶', 5, 100);
INSERT INTO [Goods] (ItemNo, Name, GoodsType, Unit, Price, StockQuantity) VALUES ('G002', '可乐', '饮料', '罐', 8, 100);
INSERT INTO [Goods] (ItemNo, Name, GoodsType, Unit, Price, StockQuantity) VALUES ('G003', '牙具', '日用品', '套', 10, 50);
INSERT INTO [Goods] (ItemNo, Name, GoodsType, Unit, Price, StockQuantity) VALUES ('G004', '欢迎水果', '客房赠送', '份', 20, 50);

INSERT INTO [Manufacture] (Code, Name) VALUES ('GYS01', '本地供应商');

INSERT INTO [KTVSuiteType] (Name, Price, CaculateType, AtLeaseMoney, BuyOutPrice) VALUES ('小包', 88, '按小时', 100, 300);
INSERT INTO [KTVSuiteType] (Name, Price, CaculateType, AtLeaseMoney, BuyOutPrice) VALUES ('大包', 168, '按小时', 200, 600);
INSERT INTO [KTVCaculteType] (Name, Price) VALUES ('按小时', 88);
INSERT INTO [KTVSuite] (RoomNo, RoomType, Status, Region, Waiter, Note) VALUES ('K01', '小包', 0, '二楼', '', '');
INSERT INTO [KTVSuite] (RoomNo, RoomType, Status, Region, Waiter, Note) VALUES ('K02', '大包', 0, '二楼', '', '');
INSERT INTO [TeaCaculteType] (Name, Price) VALUES ('按位', 30);
INSERT INTO [TeaSuiteType] (Name, Price, CaculateType, AtLeaseMoney, BuyOutPrice, Persons, Note) VALUES ('雅座', 30, '按位', 100, 200, 4, '');
INSERT INTO [TeaSuite] (RoomNo, RoomType, Status, Note) VALUES ('T01', '雅座', 0, '');
