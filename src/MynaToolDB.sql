-- MynaToolDB.accdb のスキーマと初期データ
CREATE TABLE 制御情報 (
  カテゴリ TEXT NOT NULL,
  キー TEXT NOT NULL,
  データ TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (カテゴリ, キー)
);

CREATE TABLE 申請者情報 (
  申請者ID TEXT PRIMARY KEY,
  申請者氏名 TEXT NOT NULL DEFAULT '',
  申請者住所 TEXT NOT NULL DEFAULT '',
  申請者性別 INTEGER,
  申請者生年月日 DATETIME,
  申請者メールアドレス TEXT NOT NULL DEFAULT '',
  申請者市外局番 TEXT NOT NULL DEFAULT '',
  申請者市内局番 TEXT NOT NULL DEFAULT '',
  申請者加入者番号 TEXT NOT NULL DEFAULT '',
  申請者法人名 TEXT NOT NULL DEFAULT '',
  申請者法人名カナ TEXT NOT NULL DEFAULT '',
  アカウントID TEXT NOT NULL DEFAULT ''
);

CREATE TABLE 法人情報 (
  法人番号 TEXT NOT NULL,
  事業所連番 INTEGER NOT NULL DEFAULT 0,
  法人名 TEXT NOT NULL DEFAULT '',
  事業所名 TEXT NOT NULL DEFAULT '',
  個人事業主 BOOLEAN NOT NULL DEFAULT FALSE,
  PRIMARY KEY (法人番号, 事業所連番)
);

CREATE TABLE 申請情報 (
  申請番号 TEXT PRIMARY KEY,
  法人番号 TEXT NOT NULL,
  事業所連番 INTEGER NOT NULL DEFAULT 0,
  提出先名 TEXT NOT NULL DEFAULT '',
  手続名 TEXT NOT NULL DEFAULT '',
  状態確認日時 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  受付状態 INTEGER NOT NULL DEFAULT 0,
  仮受付番号 TEXT NOT NULL DEFAULT '',
  受付番号 TEXT NOT NULL DEFAULT '',
  処理結果メッセージ TEXT NOT NULL DEFAULT '',
  手続コード TEXT NOT NULL DEFAULT '',
  ステータスコード TEXT NOT NULL DEFAULT '',
  手続送信日時 DATETIME,
  手続補正送信日時 DATETIME,
  手続取下送信日時 DATETIME,
  手続終了日時 DATETIME,
  申請先受付番号名称 TEXT NOT NULL DEFAULT '',
  申請先受付番号 TEXT NOT NULL DEFAULT '',
  取下可否 BOOLEAN NOT NULL DEFAULT FALSE,
  取下理由設定可否 BOOLEAN NOT NULL DEFAULT FALSE,
  取下連絡先 TEXT NOT NULL DEFAULT '',
  メッセージ数 INTEGER NOT NULL DEFAULT 0,
  アカウントID TEXT NOT NULL DEFAULT ''
);

CREATE TABLE 申請メッセージ情報 (
  申請番号 TEXT NOT NULL,
  メッセージID TEXT NOT NULL,
  メッセージ種別 INTEGER NOT NULL DEFAULT 0,
  新着メッセージ BOOLEAN NOT NULL DEFAULT FALSE,
  メッセージ受信日時 DATETIME,
  タイトル TEXT NOT NULL DEFAULT '',
  公文書ID TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (申請番号, メッセージID)
);

CREATE TABLE 申請レスポンス情報 (
  申請番号 TEXT NOT NULL,
  レスポンス種別 INTEGER NOT NULL,
  レスポンスID TEXT NOT NULL DEFAULT '',
  レスポンス情報 TEXT NOT NULL DEFAULT '',
  更新日時 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (申請番号, レスポンス種別, レスポンスID)
);

CREATE TABLE 入力文字チェックマスタ (
  チェック種別 TEXT NOT NULL,
  入力文字 TEXT NOT NULL,
  説明 TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (チェック種別, 入力文字)
);

CREATE TABLE 入力項目情報 (
  項目ID TEXT PRIMARY KEY,
  項目名 TEXT NOT NULL DEFAULT ''
);

INSERT INTO 制御情報 (カテゴリ, キー, データ) VALUES
  ('アカウント設定', '申請者ID', '1'),
  ('システム設定', '申請データフォルダ', '%AppPath%\申請データ'),
  ('システム設定', '公文書ダウンロードフォルダ', '%AppPath%\公文書'),
  ('システム設定', 'システムバージョン', '1.0.0'),
  ('システム設定', 'ログファイル', '%AppPath%\MynaAPI.log'),
  ('システム設定', 'アップデートURL', 'http://127.0.0.1:8081/'),
  ('マイナＡＰＩ設定', '接続先URL', 'http://127.0.0.1:8080/'),
  ('マイナＡＰＩ設定', '事業者認証ID', ''),
  ('マイナＡＰＩ設定', '事業者認証PW', ''),
  ('マイナＡＰＩ設定', '事業者認証識別子', ''),
  ('マイナＡＰＩ設定', '電子証明書', ''),
  ('マイナＡＰＩ設定', '電子証明書PW', '');

INSERT INTO 申請者情報 (申請者ID) VALUES ('1');
