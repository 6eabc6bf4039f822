-- 個人情報データベース（Individual.mdb）のスキーマ
CREATE TABLE IndividualTable (
    ID TEXT,
    IDforBarcode BOOLEAN NOT NULL DEFAULT 0,
    Name TEXT,
    NameKana TEXT,
    NameRoma TEXT,
    Group1 TEXT,
    Group2 TEXT,
    Barcode TEXT,
    QRcode TEXT,
    Date TEXT,
    ExDate TEXT,
    Free1 TEXT,
    Free2 TEXT,
    Free3 TEXT,
    Free4 TEXT,
    Free5 TEXT,
    Free6 TEXT,
    Free7 TEXT,
    Picture1 TEXT,
    Picture2 TEXT,
    No INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE ItemTable (
    ItemNo INTEGER PRIMARY KEY,
    ItemName TEXT
);
INSERT INTO ItemTable (ItemNo, ItemName) VALUES
    (1, 'ID'), (2, 'IDをバーコード化'), (3, '氏名'), (4, '氏名（かな）'), (5, '氏名（ローマ字）'),
    (6, '所属１'), (7, '所属２'), (8, 'バーコード'), (9, 'QRコード'), (10, '発行日'), (11, '有効期限'),
    (12, 'フリー項目１'), (13, 'フリー項目２'), (14, 'フリー項目３'), (15, 'フリー項目４'),
    (16, 'フリー項目５'), (17, 'フリー項目６'), (18, 'フリー項目７'), (19, '個人画像１'), (20, '個人画像２');
