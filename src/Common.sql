-- 共通情報データベース（Common.mdb）のスキーマ。CommonTable は 1 行だけ持つ。
CREATE TABLE CommonTable (
    Title TEXT,
    Organization TEXT,
    Post TEXT,
    Address TEXT,
    Tel TEXT,
    Fax TEXT,
    Url TEXT,
    Free1 TEXT,
    Free2 TEXT,
    Free3 TEXT,
    Free4 TEXT,
    Free5 TEXT,
    Free6 TEXT,
    Free7 TEXT,
    BarcodeStyle INTEGER NOT NULL DEFAULT 0,
    CheckDejit BOOLEAN NOT NULL DEFAULT 0,
    No INTEGER PRIMARY KEY
);
INSERT INTO CommonTable (No) VALUES (1);
CREATE TABLE ItemTable (
    ItemNo INTEGER PRIMARY KEY,
    ItemName TEXT
);
INSERT INTO ItemTable (ItemNo, ItemName) VALUES
    (1, 'カードタイトル'), (2, '組織名'), (3, '郵便番号'), (4, '住所'), (5, 'TEL'), (6, 'FAX'), (7, 'URL'),
    (8, 'フリー項目１'), (9, 'フリー項目２'), (10, 'フリー項目３'), (11, 'フリー項目４'), (12, 'フリー項目５'),
    (13, 'フリー項目６'), (14, 'フリー項目７'), (15, 'バーコードの種類'), (16, 'チェックデジット');
