namespace RebootbleTapTool
{
    internal static class Constants
    {
        #region 文字列型定数定義（設定ファイル専用）
        /// <summary>
        /// 配下ツールのパス定義
        /// </summary>
        public const string CONFIG_FILE = @"RebootTap";
        
        /// <summary>
        /// 日本語設定フラグ用キー定義
        /// </summary>
        public const string LANG_SETTING_JP = @"LangSettingJp";

        /// <summary>
        /// 設定ファイル名の定義（機器の基本設置）
        /// </summary>
        public const string CONFIG_BASE_SETTING_FILE = @"BaseSetting";

        /// <summary>
        /// 設定ファイル名の定義（機器のネット設定）
        /// </summary>
        public const string CONFIG_INTERNET_SETTING_FILE = @"InternetSetting";
        
        /// <summary>
        /// 設定ファイル名の定義（電源制御条件設定）
        /// </summary>
        public const string CONFIG_OUTLET_SETTING_FILE = @"OutletSetting";

        /// <summary>
        /// 設定ファイル名の定義（ping監視条件設定）
        /// </summary>
        public const string CONFIG_MONITOR_PING_SETTING_FILE = @"MonitorPingSetting";

        /// <summary>
        /// 設定ファイル名の定義（ハートビート監視設定）
        /// </summary>
        public const string CONFIG_HEARTBEAT_MONITOR_SETTING_FILE = @"HeartbeatMonitorSetting";

        /// <summary>
        /// 設定ファイル名の定義（スケジュール設定）
        /// </summary>
        public const string CONFIG_SCHEDULE_SETTING_FILE = @"ScheduleSetting";
        
        /// <summary>
        /// 設定ファイル名の定義（メールサーバ設定）
        /// </summary>
        public const string CONFIG_MAIL_SERVER_SETTING_FILE = @"MailServerSetting";
        
        /// <summary>
        /// 設定ファイル名の定義（メール通知条件設定）
        /// </summary>
        public const string CONFIG_MAIL_CONTROL_SETTING_FILE = @"MailControlSetting";
        #endregion

        #region トグル入力定数定義
        /// <summary>
        /// デフォルトポートの定義
        /// </summary>
        public const string DEFAULT_BASE_PORT = "9090";
        
        /// <summary>
        /// デフォルト制御出力１の名称定義
        /// </summary>
        public const string OUTLET_KEY_OUTLET1 = @"OUTLET1";
        
        /// <summary>
        /// デフォルト制御出力２の名称定義
        /// </summary>
        public const string OUTLET_KEY_OUTLET2 = @"OUTLET2";
        
        /// <summary>
        /// 機器未設定時のIP
        /// </summary>
        public const string NOT_SETTING_IP_ADDRESS = @"0.0.0.0";
        
        /// <summary>
        /// 制御出力１のＮＯ
        /// </summary>
        public const string OUTLET_NO_OUTLET1 = @"  1";

        /// <summary>
        /// 制御出力２のＮＯ
        /// </summary>
        public const string OUTLET_NO_OUTLET2 = @"  2"; 
        #endregion
        
        #region 配下ツール（UDPツール）定数定義
        /// <summary>
        /// Ｘｍｌ設定のノード名   
        /// </summary>
        public const string CONFIG_NODE_BASE = @"BASE";

        /// <summary>
        /// 画面説明文の配下定義 
        /// </summary>
        public const string INSTRUCTIONS = @"INSTRUCTIONS";
        
        /// <summary>
        /// サブラベルの添え字定義
        /// </summary>
        public const string INSTRUCTIONS_SUB = @"INSTRUCTIONS_SUB_";

        /// <summary>
        /// 配下ツールキー：ユーザーID   
        /// </summary>
        public const string TOOL_USER_ID = @"USER_ID";

        /// <summary>
        /// 配下ツールキー：パスワード   
        /// </summary>
        public const string TOOL_PASSWORD = @"PASSWORD";
        
        /// <summary>
        /// 配下ツールキー：起動ＩＰ   
        /// </summary>
        public const string CONNECT_IP = @"IP";
             
        /// <summary>
        /// 配下ツールキー：更新MACアドレス   
        /// </summary>
        public const string CONNECT_MAC = @"MAC";

        /// <summary>
        /// 配下ツールキー：リクエストインターバル時間   
        /// </summary>
        public const string REPEATEDLY_REQUEST_INTERVAL_TIME = @"REPEATEDLY_REQUEST_INTERVAL_TIME";

        /// <summary>
        /// 配下ツールキー：リクエスト回数 
        /// </summary>
        public const string REPEATEDLY_REQUEST_COUNT = @"REPEATEDLY_REQUEST_COUNT";

        /// <summary>
        /// 配下ツールキー：再繋ぎ回数   
        /// </summary>
        public const string REPEATEDLY_CONNECT_COUNT = @"REPEATEDLY_CONNECT_COUNT";

        /// <summary>
        /// 配下ツールキー：再繋ぎインターバル時間     
        /// </summary>
        public const string REPEATEDLY_CONNECT_INTERVAL_TIME = @"REPEATEDLY_CONNECT_INTERVAL_TIME";
        
        /// <summary>
        /// 配下ツールキー：警告メッセージタイトル
        /// </summary>
        public const string WARN_MESSAGE_TITLE = @"WARN_MESSAGE_TITLE";
        
        /// <summary>
        /// 配下ツールキー：警告メッセージ内容
        /// </summary>
        public const string WARN_MESSAGE_CONTENT = @"WARN_MESSAGE_CONTENT";
        
        /// <summary>
        /// 配下ツールキー：警告時内容
        /// </summary>
        public const string WARN_CLOSE_MESSAGE_CONTENT = @"WARN_CLOSE_MESSAGE_CONTENT";
        
        /// <summary>
        /// 配下ツールキー：スケジュール警告時内容
        /// </summary>
        public const string WARN_SCHEDULE_MESSAGE_CONTENT = @"WARN_SCHEDULE_MESSAGE_CONTENT";

        /// <summary>
        /// 配下ツールキー：設定ノード
        /// </summary>
        public const string CONFIG_NODE_SETUP = @"SETUP";
        
        /// <summary>
        /// 配下ツールキー：タイムアウト時間
        /// </summary>
        public const string REFRESH_TIME = @"REFRESH_TIME";

        /// <summary>
        /// 配下ツールキー：モニタリング通信実行後待機時間   
        /// </summary>
        public const string MONITOR_REFRESH_TIME = @"MONITOR_REFRESH_TIME";

        /// <summary>
        /// 配下ツールキー：MSG通信実行後待機時間   
        /// </summary>
        public const string MSG_REFRESH_TIME = @"MSG_REFRESH_TIME";
        
        /// <summary>
        /// 配下ツールキー：出力ボタン表示制御フラグ   
        /// </summary>
        public const string OUTLET_BTN_FLG = @"OUTLET_BTN_FLG";

        /// <summary>
        /// 配下ツールキー：ハートビート監視設定表示制御フラグ
        /// </summary>
        public const string HEARTBEAT_SETTING_FLG = @"HEARTBEAT_SETTING_FLG";
        
        /// <summary>
        /// 配下ツールキー：プログレスバー表示方式
        /// </summary>
        public const string PROGRESS_BAR_STYLE = @"PROGRESS_BAR_STYLE";
        
        /// <summary>
        /// プログレスバー表示方式 0
        /// </summary>
        public const int PROGRESS_BAR_STYLE_ORIGIN = 0;
        
        /// <summary>
        /// 配下ツールキー：外枠線種類
        /// </summary>
        public const string PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME = @"PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME";
        
        /// <summary>
        /// PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME 0
        /// </summary>
        public const int PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_NONE = 0;
        
        /// <summary>
        /// 配下ツールキー：PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_WIDTH
        /// </summary>
        public const string PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_WIDTH = @"PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_WIDTH";
        
        /// <summary>
        /// 配下ツールキー：PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_COLOR
        /// </summary>
        public const string PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_COLOR = @"PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_COLOR";
        
        /// <summary>
        /// 配下ツールキー：PROGRESS_BAR_CUSTOMIZE_PROGRESS_COLOR
        /// </summary>
        public const string PROGRESS_BAR_CUSTOMIZE_PROGRESS_COLOR = @"PROGRESS_BAR_CUSTOMIZE_PROGRESS_COLOR";
        
        /// <summary>
        /// 配下ツールキー：PROGRESS_BAR_CUSTOMIZE_BACKGROUND_COLOR
        /// </summary>
        public const string PROGRESS_BAR_CUSTOMIZE_BACKGROUND_COLOR = @"PROGRESS_BAR_CUSTOMIZE_BACKGROUND_COLOR";

        /// <summary>
        /// 配下ツールキー：再起動再読込時間   
        /// </summary>
        public const string RESTART_REFRESH_TIME = @"RESTART_REFRESH_TIME";

        /// <summary>
        /// 配下ツールキー：受信時間   
        /// </summary>
        public const string RECEIVE_TIME = @"RECEIVE_TIME";

        /// <summary>
        /// 配下ツールキー：受信時間_ソフトアップ   
        /// </summary>
        public const string SOFT_UPDATE_RECEIVE_TIME = @"SOFT_UPDATE_RECEIVE_TIME";

        /// <summary>
        /// 配下ツールキー：データ送信インターバル   
        /// </summary>
        public const string INTERVAL_TIME = @"INTERVAL_TIME";

        /// <summary>
        /// 配下マルチキャストIPキー   
        /// </summary>
        public const string MULTICAST_IP = @"MULTICAST_IP";
        
        /// <summary>
        /// 配下マルチキャストポートキー   
        /// </summary>
        public const string MULTICAST_PORT = @"MULTICAST_PORT";
        
        /// <summary>
        /// 配下ツールキー：マルチキャスト受信時間   
        /// </summary>
        public const string MULTICAST_TIME = @"MULTICAST_TIME";

        /// <summary>
        /// 配下ツールキー：データフォーマット   
        /// </summary>
        public const string DATA_FORMAT = @"DATA_FORMAT";

        /// <summary>
        /// 配下ツールキー：コマンドログＣＳＶ出力   
        /// </summary>
        public const string COMMAND_LOG_EXPORT = @"COMMAND_LOG_EXPORT";

        /// <summary>
        /// 配下ツールキー：コマンドコンソールＣＳＶ出力   
        /// </summary>
        public const string COMMAND_CONSOLE_EXPORT = @"COMMAND_CONSOLE_EXPORT";

        /// <summary>
        /// OFF状態検知用定数
        /// </summary>
        public const int OUTLET_STATE_OFF = 0;
        
        /// <summary>
        /// ON状態検知用定数
        /// </summary>
        public const int OUTLET_STATE_ON = 1;
        
        /// <summary>
        /// 再起動状態検知用定数  
        /// </summary>
        public const int OUTLET_STATE_REBOOT = 2;
        
        /// <summary>
        /// ＯＦＦ文字
        /// </summary>
        public const string OUTLET_TEXT_OFF = @"OFF";
        
        /// <summary>
        /// ＯＮ文字
        /// </summary>
        public const string OUTLET_TEXT_ON = @"ON";

        /// <summary>
        /// 制御出力文字
        /// </summary>
        public const string OUTLET_DIVISION_1 = @"OUTLET_1";

        /// <summary>
        /// 制御出力文字
        /// </summary>
        public const string OUTLET_DIVISION_2 = @"OUTLET_2";
        
        /// <summary>
        /// データタイプ：MACアドレス
        /// </summary>
        public const string DATA_TYPE_MAC = @"MAC";
        
        /// <summary>
        /// データタイプ：IPアドレス
        /// </summary>
        public const string DATA_TYPE_TCP = @"TCP";
        
        /// <summary>
        /// データタイプ：整数値
        /// </summary>
        public const string DATA_TYPE_INT = @"INT";
        
        /// <summary>
        /// データタイプ：テキスト
        /// </summary>
        public const string DATA_TYPE_TXT = @"TXT";
        
        /// <summary>
        /// データタイプ：時・分・秒
        /// </summary>
        public const string DATA_TYPE_HMS = @"HMS";

        /// <summary>
        /// コマンドキー
        /// </summary>
        public const string COMMAND = @"COMMAND";
        
        #region ヘッダー
        /// <summary>
        /// コマンドヘッダーキー
        /// </summary>
        public const string COMMAND_HEAD = @"COMMAND_HEAD";
        
        /// <summary>
        /// データヘッダーキー
        /// </summary>
        public const string DATA_HEAD = @"DATA_HEAD";
        
        /// <summary>
        /// データヘッダーキー(送信SEND)
        /// </summary>
        public const string DATA_HEAD_SEND = @"_SEND";
        
        /// <summary>
        /// データヘッダーキー(受信RECEIVE)
        /// </summary>
        public const string DATA_HEAD_RECEIVE = @"_RECEIVE";
        
        /// <summary>
        /// 応答ステータスヘッダー
        /// </summary>
        public const string RECEIVE_STATE = @"RECEIVE_STATE";

        /// <summary>
        /// 応答ステータス正常
        /// </summary>
        public const string RECEIVE_STATE_OK = @"_OK";
        
        /// <summary>
        /// 応答ステータス該当コマンド無し
        /// </summary>
        public const string RECEIVE_STATE_ERROR = @"_ERROR";
        
        /// <summary>
        /// 応答ステータス処理中
        /// </summary>
        public const string RECEIVE_STATE_BUSY = @"_BUSY";
        
        /// <summary>
        /// 応答ステータスタイムアウト
        /// </summary>
        public const string RECEIVE_STATE_TIMEOUT = @"_TIMEOUT";
        
        /// <summary>
        /// 応答ステータスデータ破損
        /// </summary>
        public const string RECEIVE_STATE_CHECK_ERROR = @"_CHECK_ERROR";
        #endregion

        #region Udp切換
        /// <summary>
        /// 機器探索
        /// </summary>
        public const string COMMAND_SEARCH = @"COMMAND_SEARCH";
        
        /// <summary>
        /// 機器探索(IP)
        /// </summary>
        public const string COMMAND_SEARCH_IP = @"_IP";
        
        /// <summary>
        /// 機器探索(PORT)
        /// </summary>
        public const string COMMAND_SEARCH_PORT = @"_PORT";
        
        /// <summary>
        /// 機器探索(MAC)
        /// </summary>
        public const string COMMAND_SEARCH_MAC = @"_MAC"; 
        #endregion

        #region ソフトウェア書き換え
        /// <summary>
        /// ソフトウェア書き換え開始
        /// </summary>
        public const string OTA_SEND_START = @"OTA_SEND_START";
        
        /// <summary>
        /// ソフトウェアデータ転送
        /// </summary>
        public const string OTA_SEND_DATA = @"OTA_SEND_DATA";
        
        /// <summary>
        /// ソフトウェア書き換え終了
        /// </summary>
        public const string OTA_SEND_FINISH = @"OTA_SEND_FINISH";

        /// <summary>
        /// バージョン確認
        /// </summary>
        public const string OTA_GET_VERSION = @"OTA_GET_VERSION"; 
        #endregion

        #region システムログ情報取得
        /// <summary>
        /// システムログ件数取得
        /// </summary>
        public const string SYSTEM_LOG_COUNT = @"SYSTEM_LOG_COUNT";
        
        /// <summary>
        /// システムログ内容
        /// </summary>
        public const string SYSTEM_LOG_CONTENT = @"SYSTEM_LOG_CONTENT";
        
        /// <summary>
        /// システムログクリア
        /// </summary>
        public const string SYSTEM_LOG_CLEAR = @"SYSTEM_LOG_CLEAR";
        
        /// <summary>
        /// システムログ読み出し
        /// </summary>
        public const string SYSTEM_LOG_READ = @"SYSTEM_LOG_READ"; 
        #endregion

        /// <summary>
        /// 配下ツールキー：ログ内容取得待機時間   
        /// </summary>
        public const string READ_LOG_RECEIVE_TIME = @"READ_LOG_RECEIVE_TIME";

        /// <summary>
        /// 配下ツールキー：起動設定完了待機時間   
        /// </summary>
        public const string MONITOR_SET_AWAIT_TIME = @"MONITOR_SET_AWAIT_TIME";

        /// <summary>
        /// リセット
        /// </summary>
        public const string COMMAND_RESET = @"COMMAND_RESET";

        #region pingモニタリング関連
        #region pingモニタリング操作
        /// <summary>
        /// pingモニタリング操作
        /// </summary>
        public const string COMMAND_MONITOR_PING = @"COMMAND_MONITOR_PING";
        
        /// <summary>
        /// １号機の状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_SWITCH_STATE = @"_OUTLET1_SWITCH_STATE";
        
        /// <summary>
        /// １号機の連続処理回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_ACTION_COUNT = @"_OUTLET1_ACTION_COUNT";
        
        /// <summary>
        /// １号機の監視回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_MONITOR_COUNT = @"_OUTLET1_MONITOR_COUNT";
        
        /// <summary>
        /// １号機のターゲットＩＰ１状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_TRAGET_STATE1 = @"_OUTLET1_TRAGET_STATE1";
        
        /// <summary>
        /// １号機のターゲットＩＰ２状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_TRAGET_STATE2 = @"_OUTLET1_TRAGET_STATE2";
        
        /// <summary>
        /// １号機のターゲットＩＰ３状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_TRAGET_STATE3 = @"_OUTLET1_TRAGET_STATE3";
        
        /// <summary>
        /// １号機のターゲットＩＰ４状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_TRAGET_STATE4 = @"_OUTLET1_TRAGET_STATE4";
        
        /// <summary>
        /// １号機のターゲットＩＰ１　連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_NOACK_COUNT1 = @"_OUTLET1_NOACK_COUNT1";
        
        /// <summary>
        /// １号機のターゲットＩＰ２　連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_NOACK_COUNT2 = @"_OUTLET1_NOACK_COUNT2";
        
        /// <summary>
        /// １号機のターゲットＩＰ３　連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_NOACK_COUNT3 = @"_OUTLET1_NOACK_COUNT3";
        
        /// <summary>
        /// １号機のターゲットＩＰ４　連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET1_NOACK_COUNT4 = @"_OUTLET1_NOACK_COUNT4";
        
        /// <summary>
        /// ２号機の状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_SWITCH_STATE = @"_OUTLET2_SWITCH_STATE";
        
        /// <summary>
        /// ２号機の連続処理回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_ACTION_COUNT = @"_OUTLET2_ACTION_COUNT";
        
        /// <summary>
        /// ２号機の監視回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_MONITOR_COUNT = @"_OUTLET2_MONITOR_COUNT";
        
        /// <summary>
        /// ２号機のターゲットＩＰ１状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_TRAGET_STATE1 = @"_OUTLET2_TRAGET_STATE1";
        
        /// <summary>
        /// ２号機のターゲットＩＰ２状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_TRAGET_STATE2 = @"_OUTLET2_TRAGET_STATE2";
        
        /// <summary>
        /// ２号機のターゲットＩＰ３状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_TRAGET_STATE3 = @"_OUTLET2_TRAGET_STATE3";
        
        /// <summary>
        /// ２号機のターゲットＩＰ４状態
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_TRAGET_STATE4 = @"_OUTLET2_TRAGET_STATE4";
        
        /// <summary>
        /// ２号機のターゲットＩＰ１連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_NOACK_COUNT1 = @"_OUTLET2_NOACK_COUNT1";
        
        /// <summary>
        /// ２号機のターゲットＩＰ２連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_NOACK_COUNT2 = @"_OUTLET2_NOACK_COUNT2";
        
        /// <summary>
        /// ２号機のターゲットＩＰ３連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_NOACK_COUNT3 = @"_OUTLET2_NOACK_COUNT3";
        
        /// <summary>
        /// ２号機のターゲットＩＰ４連続NoACK回数
        /// </summary>
        public const string COMMAND_MONITOR_PING_OUTLET2_NOACK_COUNT4 = @"_OUTLET2_NOACK_COUNT4";
        #endregion
        #endregion
        
        #region 心拍監視
        #region 心拍監視操作
        /// <summary>
        /// 心拍監視操作
        /// </summary>
        public const string COMMAND_MONITOR_HEARTBEAT = @"COMMAND_MONITOR_HEARTBEAT";
        
        /// <summary>
        /// 状態
        /// </summary>
        public const string COMMAND_MONITOR_HEARTBEAT_OUTLET1_STATE = @"_OUTLET1_STATE";
        
        /// <summary>
        /// 状態
        /// </summary>
        public const string COMMAND_MONITOR_HEARTBEAT_OUTLET2_STATE = @"_OUTLET2_STATE";
        
        /// <summary>
        /// 連続Noack確認回数
        /// </summary>
        public const string COMMAND_MONITOR_HEARTBEAT_NOACK_COUNT = @"_NOACK_COUNT";
        
        /// <summary>
        /// 連続処理回数
        /// </summary>
        public const string COMMAND_MONITOR_HEARTBEAT_ACTION_COUNT = @"_ACTION_COUNT";
        #endregion
        #endregion
        
        #region ＲＥＢＯＯＴＴＡＰ設定ファイル情報
        /// <summary>
        /// ＲＥＢＯＯＴＴＡＰのフォルダ設定
        /// </summary>
        public const string REBOOTTAP_SETUP = @"RebootTapSetup";

        /// <summary>
        /// ＲＥＢＯＯＴＴＡＰのフォルダ設定（心拍設定無し版）
        /// </summary>
        public const string REBOOTTAP_SETUP_NOT_HEARTBEAT = @"RebootTapSetup2";

        /// <summary>
        /// 自動タスク
        /// </summary>
        public const string AUTO_COMMAND = @"AUTO_COMMAND";
        
        /// <summary>
        /// SET
        /// </summary>
        public const string COMMAND_SET = @"_SET";
        
        /// <summary>
        /// GET
        /// </summary>
        public const string COMMAND_GET = @"_GET";
        
        /// <summary>
        /// 認証コード
        /// </summary>
        public const string COMMAND_AUTHENTICATET = @"_AUTHENTICATE";
        
        #region 機器名等
        /// <summary>
        /// 基本設定
        /// </summary>
        public const string NODE_SYSTEM_BASE = @"SYSTEM_BASE";
        
        /// <summary>
        /// MACアドレス
        /// </summary>
        public const string SYSTEM_BASE_MAC = @"_MAC";
        
        /// <summary>
        /// 機器名
        /// </summary>
        public const string SYSTEM_BASE_DEVICENAME = @"_DEVICENAME";
        
        /// <summary>
        /// _DEVICENAMEのデータ長
        /// </summary>
        public const string SYSTEM_BASE_DEVICENAME_LENGTH = @"_DEVICENAME_LENGTH";
        
        /// <summary>
        /// 時間
        /// </summary>
        public const string SYSTEM_BASE_HOUR = @"_HOUR";
        
        /// <summary>
        /// 分
        /// </summary>
        public const string SYSTEM_BASE_MINUTE = @"_MINUTE";
        
        /// <summary>
        /// 秒
        /// </summary>
        public const string SYSTEM_BASE_SECOND = @"_SECOND";
        
        /// <summary>
        /// 年
        /// </summary>
        public const string SYSTEM_BASE_YEAR = @"_YEAR";
        
        /// <summary>
        /// 月
        /// </summary>
        public const string SYSTEM_BASE_MONTH = @"_MONTH";
        
        /// <summary>
        /// 日
        /// </summary>
        public const string SYSTEM_BASE_DAY = @"_DAY";
        
        /// <summary>
        /// 曜日
        /// </summary>
        public const string SYSTEM_BASE_WEEK = @"_WEEK";
        
        /// <summary>
        /// NTP IPアドレス情報
        /// </summary>
        public const string NODE_NTP_IP_ADDRESS = @"NTP_IP_ADDRESS";
        
        /// <summary>
        /// IP or ドメイン
        /// </summary>
        public const string NTP_IP_ADDRESS_TYPE = @"_TYPE";
        
        /// <summary>
        /// 0:IP、1:ドメイン
        /// </summary>
        public const string NTP_IP_ADDRESS_TYPE_IP = @"0";
        
        /// <summary>
        /// 0:IP、1:ドメイン
        /// </summary>
        public const string NTP_IP_ADDRESS_TYPE_DOMAIN = @"1";
        
        /// <summary>
        /// ドメイン名文字数
        /// </summary>
        public const string NTP_IP_ADDRESS_DOMAIN_LENGTH = @"_DOMAIN_LENGTH";
        
        /// <summary>
        /// ドメイン名
        /// </summary>
        public const string NTP_IP_ADDRESS_DOMAIN_NAME = @"_DOMAIN_NAME";
        
        /// <summary>
        /// ネット設定
        /// </summary>
        public const string NODE_SYSTEM_INTERNET = @"SYSTEM_INTERNET";
        
        /// <summary>
        /// ＩＰアドレス
        /// </summary>
        public const string SYSTEM_INTERNET_IP = @"_IP";
        
        /// <summary>
        /// サブネットマスク
        /// </summary>
        public const string SYSTEM_INTERNET_SUB = @"_SUB";
        
        /// <summary>
        /// デフォルトゲートウェイ
        /// </summary>
        public const string SYSTEM_INTERNET_GATEWAY = @"_GATEWAY";
        
        /// <summary>
        /// ＤＮＳサーバーアドレス
        /// </summary>
        public const string SYSTEM_INTERNET_DNS = @"_DNS";
        
        /// <summary>
        ///  DHCP
        /// </summary>
        public const string SYSTEM_INTERNET_DHCP = @"_DHCP";

        /// <summary>
        /// ポート
        /// </summary>
        public const string SYSTEM_INTERNET_PORT = @"_PORT";
        #endregion

        #region メールサーバ設定
        /// <summary>
        /// メールサーバ
        /// </summary>
        public const string NODE_MAIL_SERVER = @"MAIL_SERVER";

        /// <summary>
        /// SMTPサーバログインユーザー名
        /// </summary>
        public const string MAIL_SERVER_USERNAME = @"_USERNAME";
        
        /// <summary>
        /// SMTPサーバログインユーザー名 長さ
        /// </summary>
        public const string MAIL_SERVER_USERNAME_LENGTH = @"_USERNAME_LENGTH";
        
        /// <summary>
        /// SMTPサーバログインパスワード
        /// </summary>
        public const string MAIL_SERVER_PASSWORD = @"_PASSWORD";
        
        /// <summary>
        /// SMTPサーバログインパスワード 長さ
        /// </summary>
        public const string MAIL_SERVER_PASSWORD_LENGTH = @"_PASSWORD_LENGTH";

        /// <summary>
        /// SMTPサーバのドメイン名
        /// </summary>
        public const string MAIL_SERVER_ADDRESS = @"_ADDRESS";
        
        /// <summary>
        /// SMTPサーバのドメイン名　長さ　
        /// </summary>
        public const string MAIL_SERVER_ADDRESS_LENGTH = @"_ADDRESS_LENGTH";
        
        /// <summary>
        /// 受信サーバ接続名
        /// </summary>
        public const string MAIL_SERVER_RECEIVE_NAME = @"_RECEIVE_NAME";
        
        /// <summary>
        /// 受信サーバ接続名 長さ
        /// </summary>
        public const string MAIL_SERVER_RECEIVE_NAME_LENGTH = @"_RECEIVE_NAME_LENGTH";
        
        /// <summary>
        /// 受信サーバポート　値：1-65535
        /// </summary>
        public const string MAIL_SERVER_RECEIVE_PORT = @"_RECEIVE_PORT";

        /// <summary>
        /// 送信サーバ接続名
        /// </summary>
        public const string MAIL_SERVER_SEND_NAME = @"_SEND_NAME";
        
        /// <summary>
        /// 送信サーバ接続名 長さ
        /// </summary>
        public const string MAIL_SERVER_SEND_NAME_LENGTH = @"_SEND_NAME_LENGTH";
        
        /// <summary>
        /// 送信サーバポート　値：1-65535
        /// </summary>
        public const string MAIL_SERVER_SEND_PORT = @"_SEND_PORT";
        
        /// <summary>
        /// メール接続確認間隔時間　
        /// </summary>
        public const string MAIL_SERVER_CONFIRM_INTERVAL = @"_CONFIRM_INTERVAL";
        
        /// <summary>
        /// メールの再接続時間 
        /// </summary>
        public const string MAIL_SERVER_RECONNECT_TIME = @"_RECONNECT_TIME";
        
        /// <summary>
        /// リトライ回数 
        /// </summary>
        public const string MAIL_SERVER_RETRY_COUNT = @"_RETRY_COUNT";
        #endregion
        
        #region メール通知条件設定
        /// <summary>
        /// メール制御
        /// </summary>
        public const string NODE_MAIL_CONTROL = @"MAIL_CONTROL";
        
        /// <summary>
        /// 「SMTP-AUTH認証」用ＳＭＴＰサーバーが要求するＰＯＰ３認証用ユーザー名
        /// </summary>
        public const string MAIL_CONTROL_USERNAME = @"_USERNAME";
        
        /// <summary>
        /// ユーザー名　長さ
        /// </summary>
        public const string MAIL_CONTROL_USERNAME_LENGTH = @"_USERNAME_LENGTH";
        
        /// <summary>
        /// 「SMTP-AUTH認証」用ＳＭＴＰサーバーが要求するＰＯＰ３認証用パスワード
        /// </summary>
        public const string MAIL_CONTROL_PASSWORD = @"_PASSWORD";
        
        /// <summary>
        /// パスワード　長さ
        /// </summary>
        public const string MAIL_CONTROL_PASSWORD_LENGTH = @"_PASSWORD_LENGTH";
        
        /// <summary>
        /// メールアドレス
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS1 = @"_ADDRESS1";
        
        /// <summary>
        /// メールアドレス　長さ
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS1_LENGTH = @"_ADDRESS1_LENGTH";
        
        /// <summary>
        /// メールアドレス
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS2 = @"_ADDRESS2";
        
        /// <summary>
        /// メールアドレス　長さ
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS2_LENGTH = @"_ADDRESS2_LENGTH";
        
        /// <summary>
        /// メールアドレス
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS3 = @"_ADDRESS3";
        
        /// <summary>
        /// メールアドレス　長さ
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS3_LENGTH = @"_ADDRESS3_LENGTH";
        
        /// <summary>
        /// メールアドレス
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS4 = @"_ADDRESS4";
        
        /// <summary>
        /// メールアドレス　長さ
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS4_LENGTH = @"_ADDRESS4_LENGTH";
        
        /// <summary>
        /// メール制御を有効にする
        /// </summary>
        public const string MAIL_CONTROL_ENABLE = @"_ENABLE";
        
        /// <summary>
        /// 1番目のメール制御
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS1_NOTICE = @"_ADDRESS1_NOTICE";
        
        /// <summary>
        /// 2番目のメール制御
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS2_NOTICE = @"_ADDRESS2_NOTICE";
        
        /// <summary>
        /// 3番目のメール制御
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS3_NOTICE = @"_ADDRESS3_NOTICE";
        
        /// <summary>
        /// 4番目のメール制御
        /// </summary>
        public const string MAIL_CONTROL_ADDRESS4_NOTICE = @"_ADDRESS4_NOTICE";
        #endregion
        
        #region ログイン認証設定
        /// <summary>
        /// ログイン認証設定
        /// </summary>
        public const string NODE_SYSTEM_ACCOUNT = @"SYSTEM_ACCOUNT";

        /// <summary>
        /// ログインＩＤ
        /// </summary>
        public const string SYSTEM_ACCOUNT_ID = @"_ID";

        /// <summary>
        /// ログインＰＷ
        /// </summary>
        public const string SYSTEM_ACCOUNT_PW = @"_PW";
        
        /// <summary>
        /// ログインＩＤ 長さ
        /// </summary>
        public const string SYSTEM_ACCOUNT_ID_LENGTH = @"_ID_LENGTH";

        /// <summary>
        /// ログインＰＷ 長さ
        /// </summary>
        public const string SYSTEM_ACCOUNT_PW_LENGTH = @"_PW_LENGTH";
        #endregion
        
        #region EEPROM再起動回数
        /// <summary>
        /// EEPROM再起動回数
        /// </summary>
        public const string NODE_SYSTEM_EEPROM = @"SYSTEM_EEPROM";

        /// <summary>
        /// 状態
        /// </summary>
        public const string SYSTEM_EEPROM_CONTENT = @"_CONTENT";
        #endregion
        
        #region 電源制御条件設定
        /// <summary>
        /// 電源制御条件設定
        /// </summary>
        public const string NODE_POWER_CONTROL = @"POWER_CONTROL";
        
        /// <summary>
        /// 制御出力１
        /// </summary>
        public const string POWER_CONTROL_OUTLET1 = @"_OUTLET1";
        
        /// <summary>
        /// 制御出力２
        /// </summary>
        public const string POWER_CONTROL_OUTLET2 = @"_OUTLET2";
        #endregion

        #region 電源制御条件設定
        /// <summary>
        /// 電源制御条件設定
        /// </summary>
        public const string NODE_POWER_INTERVAL = @"POWER_INTERVAL";
        
        /// <summary>
        /// 制御出力１
        /// </summary>
        public const string POWER_INTERVAL_OUTLET1 = @"_OUTLET1";
        
        /// <summary>
        /// 制御出力２
        /// </summary>
        public const string POWER_INTERVAL_OUTLET2 = @"_OUTLET2";
        
        /// <summary>
        /// 再起動回数上限
        /// </summary>
        public const string POWER_INTERVAL_RESTART_COUNT = @"_RESTART_COUNT";
        
        /// <summary>
        /// 再起動回数更新条件
        /// </summary>
        public const string POWER_INTERVAL_RESTART_ENABLE = @"_RESTART_ENABLE";
        
        /// <summary>
        /// 再起動回数上限を超えても再起動を停止しない
        /// </summary>
        public const string POWER_INTERVAL_RESTART_SHIELD_TIME = @"_RESTART_SHIELD_TIME";
        #endregion
        
        #region 再起動回数情報
        /// <summary>
        /// 再起動回数情報
        /// </summary>
        public const string NODE_POWER_TOTAL_RESTART_COUNT = @"POWER_TOTAL_RESTART_COUNT";
        
        /// <summary>
        /// 制御出力１
        /// </summary>
        public const string POWER_TOTAL_RESTART_COUNT_OUTLET1 = @"_OUTLET1";
        
        /// <summary>
        /// 制御出力２
        /// </summary>
        public const string POWER_TOTAL_RESTART_COUNT_OUTLET2 = @"_OUTLET2";
        #endregion
        
        #region 再起動回数情報
        /// <summary>
        /// 再起動回数クリア
        /// </summary>
        public const string POWER_TOTAL_RESTART_COUNT_CLEAR = @"POWER_TOTAL_RESTART_COUNT_CLEAR";
        #endregion

        #region コンセント名情報
        /// <summary>
        /// コンセント名情報
        /// </summary>
        public const string NODE_POWER_NAME = @"POWER_NAME";

        /// <summary>
        /// 制御出力１名前長さ
        /// </summary>
        public const string POWER_NAME_OUTLET1_LENGTH = @"_OUTLET1_LENGTH";

        /// <summary>
        /// 制御出力１名前
        /// </summary>
        public const string POWER_NAME_OUTLET1 = @"_OUTLET1";

        /// <summary>
        /// 制御出力２名前長さ
        /// </summary>
        public const string POWER_NAME_OUTLET2_LENGTH = @"_OUTLET2_LENGTH";

        /// <summary>
        /// 制御出力２名前
        /// </summary>
        public const string POWER_NAME_OUTLET2 = @"_OUTLET2";
        #endregion
        
        #region ping監視
        #region ping監視設定
        /// <summary>
        /// ping監視設定
        /// </summary>
        public const string NODE_MONITOR_PING = @"MONITOR_PING";

        /// <summary>
        /// 監視間隔
        /// </summary>
        public const string MONITOR_PING_INTERVAL = @"_INTERVAL";
        
        /// <summary>
        /// 実行間隔
        /// </summary>
        public const string MONITOR_PING_IMPL_INTERVAL = @"_IMPL_INTERVAL";

        /// <summary>
        /// １号機の送信回数設定
        /// </summary>
        public const string MONITOR_PING_OUTLET1_SEND_COUNT = @"_OUTLET1_SEND_COUNT";

        /// <summary>
        /// １号機の連続NAK確認回数
        /// </summary>
        public const string MONITOR_PING_OUTLET1_NOACK_COUNT = @"_OUTLET1_NOACK_COUNT";

        /// <summary>
        /// ｘ号機の対象ＩＰｙ
        /// </summary>
        public const string MONITOR_PING_OUTLETx_IPy_TARGET = @"_OUTLET{0}_IP{1}_TARGET";

        /// <summary>
        /// ｘ号機の動作開始ＩＰｙ
        /// </summary>
        public const string MONITOR_PING_OUTLETx_IPy_ENABLE = @"_OUTLET{0}_IP{1}_ENABLE";

        /// <summary>
        /// ｘ号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLETx_IPy_TYPE = @"_OUTLET{0}_IP{1}_TYPE";
        
        /// <summary>
        /// １号機の対象ＩＰ１
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP1_TARGET = @"_OUTLET1_IP1_TARGET";

        /// <summary>
        /// １号機の対象ＩＰ２
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP2_TARGET = @"_OUTLET1_IP2_TARGET";

        /// <summary>
        /// １号機の対象ＩＰ３
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP3_TARGET = @"_OUTLET1_IP3_TARGET";

        /// <summary>
        /// １号機の対象ＩＰ４
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP4_TARGET = @"_OUTLET1_IP4_TARGET";
        
        /// <summary>
        /// １号機の動作開始ＩＰ１
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP1_ENABLE = @"_OUTLET1_IP1_ENABLE";
        
        /// <summary>
        /// １号機の動作開始ＩＰ２
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP2_ENABLE = @"_OUTLET1_IP2_ENABLE";
        
        /// <summary>
        /// １号機の動作開始ＩＰ３
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP3_ENABLE = @"_OUTLET1_IP3_ENABLE";
        
        /// <summary>
        /// １号機の動作開始ＩＰ４
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP4_ENABLE = @"_OUTLET1_IP4_ENABLE";
        
        /// <summary>
        /// １号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP1_TYPE = @"_OUTLET1_IP1_TYPE"; 
        
        /// <summary>
        /// １号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP2_TYPE = @"_OUTLET1_IP2_TYPE"; 

        /// <summary>
        /// １号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP3_TYPE = @"_OUTLET1_IP3_TYPE"; 

        /// <summary>
        /// １号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET1_IP4_TYPE = @"_OUTLET1_IP4_TYPE";
        
        /// <summary>
        /// １号機の監視動作
        /// </summary>
        public const string MONITOR_PING_OUTLET1_EXECUTION = @"_OUTLET1_EXECUTION";

        /// <summary>
        /// ２号機の送信回数設定
        /// </summary>
        public const string MONITOR_PING_OUTLET2_SEND_COUNT = @"_OUTLET2_SEND_COUNT";

        /// <summary>
        /// ２号機の連続NAK確認回数
        /// </summary>
        public const string MONITOR_PING_OUTLET2_NOACK_COUNT = @"_OUTLET2_NOACK_COUNT";
        /// <summary>
        /// ２号機の対象ＩＰ１
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP1_TARGET = @"_OUTLET2_IP1_TARGET";

        /// <summary>
        /// ２号機の対象ＩＰ２
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP2_TARGET = @"_OUTLET2_IP2_TARGET";

        /// <summary>
        /// ２号機の対象ＩＰ３
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP3_TARGET = @"_OUTLET2_IP3_TARGET";

        /// <summary>
        /// ２号機の対象ＩＰ４
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP4_TARGET = @"_OUTLET2_IP4_TARGET";
        
        /// <summary>
        /// ２号機の動作開始ＩＰ１
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP1_ENABLE = @"_OUTLET2_IP1_ENABLE";
        
        /// <summary>
        /// ２号機の動作開始ＩＰ２
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP2_ENABLE = @"_OUTLET2_IP2_ENABLE";
        
        /// <summary>
        /// ２号機の動作開始ＩＰ３
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP3_ENABLE = @"_OUTLET2_IP3_ENABLE";
        
        /// <summary>
        /// ２号機の動作開始ＩＰ４
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP4_ENABLE = @"_OUTLET2_IP4_ENABLE";
        
        /// <summary>
        /// ２号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP1_TYPE = @"_OUTLET2_IP1_TYPE"; 
        
        /// <summary>
        /// ２号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP2_TYPE = @"_OUTLET2_IP2_TYPE"; 

        /// <summary>
        /// ２号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP3_TYPE = @"_OUTLET2_IP3_TYPE"; 

        /// <summary>
        /// ２号機の監視方式：IP-address
        /// </summary>
        public const string MONITOR_PING_OUTLET2_IP4_TYPE = @"_OUTLET2_IP4_TYPE";
        
        /// <summary>
        /// ２号機の監視動作
        /// </summary>
        public const string MONITOR_PING_OUTLET2_EXECUTION = @"_OUTLET2_EXECUTION";

        /// <summary>
        /// １号機の動作タイプ
        /// 0:NoACK確認全部のＮＧ的 1:NoACK確認中のどれかのＮＧ的
        /// </summary>
        public const string MONITOR_PING_OUTLET1_ACTION_TYPE = @"_OUTLET1_ACTION_TYPE";

        /// <summary>
        /// １号機の動作
        /// 0:NOACTION  1:再起動 2:メール  
        /// </summary>
        public const string MONITOR_PING_OUTLET1_ACTION = @"_OUTLET1_ACTION";

        /// <summary>
        /// ２号機の動作タイプ
        /// 0:NoACK確認全部のＮＧ的 1:NoACK確認中のどれかのＮＧ的 
        /// </summary>
        public const string MONITOR_PING_OUTLET2_ACTION_TYPE = @"_OUTLET2_ACTION_TYPE";

        /// <summary>
        /// ２号機の動作
        /// 0:NOACTION  1:再起動 2:メール  
        /// </summary>
        public const string MONITOR_PING_OUTLET2_ACTION = @"_OUTLET2_ACTION";

        /// <summary>
        /// ping　action対象値　１号機
        /// </summary>
        public const string MONITOR_PING_OUTLET1_ACTION_VALUE = @"0";

        /// <summary>
        /// ping　action対象値　２号機
        /// </summary>
        public const string MONITOR_PING_OUTLET2_ACTION_VALUE = @"1";

        /// <summary>
        /// ping　action対象値　制御出力
        /// </summary>
        public const string MONITOR_PING_OUTLET_ACTION_VALUE = @"2";
        #endregion
        #endregion
        
        #region 心拍監視
        #region 心拍監視設定
        /// <summary>
        /// 心拍監視設定
        /// </summary>
        public const string NODE_MONITOR_HEARTBEAT = @"MONITOR_HEARTBEAT";

        /// <summary>
        /// 監視動作
        /// </summary>
        public const string MONITOR_HEARTBEAT_ENABLE = @"_ENABLE";
        
        /// <summary>
        /// 状態設定
        /// </summary>
        public const string MONITOR_HEARTBEAT_STATE = @"_STATE";

        /// <summary>
        /// 制御出力設定
        /// </summary>
        public const string MONITOR_HEARTBEAT_ACTION = @"_ACTION";

        /// <summary>
        /// 接続ポート
        /// </summary>
        public const string MONITOR_HEARTBEAT_LOCAL_PORT = @"_LOCAL_PORT";
        
        /// <summary>
        /// 対象ＩＰ
        /// </summary>
        public const string MONITOR_HEARTBEAT_TARGET_IP = @"_TARGET_IP";

        /// <summary>
        /// 対象接続ポート
        /// </summary>
        public const string MONITOR_HEARTBEAT_TARGET_PORT = @"_TARGET_PORT";
        
        /// <summary>
        /// 機器の再起動待機時間
        /// </summary>
        public const string MONITOR_HEARTBEAT_WAIT_RESTART_TIME = @"_WAIT_RESTART_TIME";
        
        /// <summary>
        /// 送信間隔(伝送時間)
        /// </summary>
        public const string MONITOR_HEARTBEAT_SEND_INTERVAL = @"_SEND_INTERVAL";
        
        /// <summary>
        /// 受信タイムアウト設定
        /// </summary>
        public const string MONITOR_HEARTBEAT_NOACK_COUNT = @"_NOACK_COUNT";
        
        /// <summary>
        /// 受信電文の長さ
        /// </summary>
        public const string MONITOR_HEARTBEAT_RECEIVE_CONTENT_LENGTH = @"_RECEIVE_CONTENT_LENGTH";

        /// <summary>
        /// 受信電文
        /// </summary>
        public const string MONITOR_HEARTBEAT_RECEIVE_CONTENT = @"_RECEIVE_CONTENT";
        
        /// <summary>
        /// 送信電文の長さ
        /// </summary>
        public const string MONITOR_HEARTBEAT_SEND_CONTENT_LENGTH = @"_SEND_CONTENT_LENGTH";

        /// <summary>
        /// 送信電文
        /// </summary>
        public const string MONITOR_HEARTBEAT_SEND_CONTENT = @"_SEND_CONTENT"; 
        #endregion
        #endregion

        #region スケジュール
        #region スケジュール
        /// <summary>
        /// スケジュール設定
        /// </summary>
        public const string NODE_SCHEDULE = @"SCHEDULE";

        /// <summary>
        /// SET1動作
        /// </summary>
        public const string SCHEDULE_SET1_ENABLE = @"_SET1_ENABLE";
        
        /// <summary>
        /// SET1年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET1_WEEK = @"_SET1_WEEK";

        /// <summary>
        /// SET1時
        /// </summary>
        public const string SCHEDULE_SET1_HOUR = @"_SET1_HOUR";
        
        /// <summary>
        /// SET1分
        /// </summary>
        public const string SCHEDULE_SET1_MINUTE = @"_SET1_MINUTE";

        /// <summary>
        /// SET1秒
        /// </summary>
        public const string SCHEDULE_SET1_SECOND = @"_SET1_SECOND";
        
        /// <summary>
        /// SET1動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET1_POWER_NO = @"_SET1_POWER_NO";
        
        /// <summary>
        /// SET1対象
        /// </summary>
        public const string SCHEDULE_SET1_ACTION = @"_SET1_ACTION";
        
        /// <summary>
        /// SET2動作
        /// </summary>
        public const string SCHEDULE_SET2_ENABLE = @"_SET2_ENABLE";

        /// <summary>
        /// SET2年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET2_WEEK = @"_SET2_WEEK";

        /// <summary>
        /// SET2時
        /// </summary>
        public const string SCHEDULE_SET2_HOUR = @"_SET2_HOUR";
        
        /// <summary>
        /// SET2分
        /// </summary>
        public const string SCHEDULE_SET2_MINUTE = @"_SET2_MINUTE";
        
        /// <summary>
        /// SET2秒
        /// </summary>
        public const string SCHEDULE_SET2_SECOND = @"_SET2_SECOND";
        
        /// <summary>
        /// SET2動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET2_POWER_NO = @"_SET2_POWER_NO";
        
        /// <summary>
        /// SET2対象
        /// </summary>
        public const string SCHEDULE_SET2_ACTION = @"_SET2_ACTION";

        /// <summary>
        /// SET3動作
        /// </summary>
        public const string SCHEDULE_SET3_ENABLE = @"_SET3_ENABLE";

        /// <summary>
        /// SET3年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET3_WEEK = @"_SET3_WEEK";

        /// <summary>
        /// SET3時
        /// </summary>
        public const string SCHEDULE_SET3_HOUR = @"_SET3_HOUR";
        
        /// <summary>
        /// SET3分
        /// </summary>
        public const string SCHEDULE_SET3_MINUTE = @"_SET3_MINUTE";

        /// <summary>
        /// SET3秒
        /// </summary>
        public const string SCHEDULE_SET3_SECOND = @"_SET3_SECOND";
        
        /// <summary>
        /// SET3動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET3_POWER_NO = @"_SET3_POWER_NO";
        
        /// <summary>
        /// SET3対象
        /// </summary>
        public const string SCHEDULE_SET3_ACTION = @"_SET3_ACTION";

        /// <summary>
        /// SET4動作
        /// </summary>
        public const string SCHEDULE_SET4_ENABLE = @"_SET4_ENABLE";

        /// <summary>
        /// SET4年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET4_WEEK = @"_SET4_WEEK";

        /// <summary>
        /// SET4時
        /// </summary>
        public const string SCHEDULE_SET4_HOUR = @"_SET4_HOUR";
        
        /// <summary>
        /// SET4分
        /// </summary>
        public const string SCHEDULE_SET4_MINUTE = @"_SET4_MINUTE";

        /// <summary>
        /// SET4秒
        /// </summary>
        public const string SCHEDULE_SET4_SECOND = @"_SET4_SECOND";
        
        /// <summary>
        /// SET4動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET4_POWER_NO = @"_SET4_POWER_NO";
        
        /// <summary>
        /// SET4対象
        /// </summary>
        public const string SCHEDULE_SET4_ACTION = @"_SET4_ACTION";
        
        /// <summary>
        /// SET5動作
        /// </summary>
        public const string SCHEDULE_SET5_ENABLE = @"_SET5_ENABLE";

        /// <summary>
        /// SET5年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET5_WEEK = @"_SET5_WEEK";

        /// <summary>
        /// SET5時
        /// </summary>
        public const string SCHEDULE_SET5_HOUR = @"_SET5_HOUR";
        
        /// <summary>
        /// SET5分
        /// </summary>
        public const string SCHEDULE_SET5_MINUTE = @"_SET5_MINUTE";

        /// <summary>
        /// SET5秒
        /// </summary>
        public const string SCHEDULE_SET5_SECOND = @"_SET5_SECOND";
       
        /// <summary>
        /// SET5動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET5_POWER_NO = @"_SET5_POWER_NO";
        
        /// <summary>
        /// SET5対象
        /// </summary>
        public const string SCHEDULE_SET5_ACTION = @"_SET5_ACTION";

        /// <summary>
        /// SET6動作
        /// </summary>
        public const string SCHEDULE_SET6_ENABLE = @"_SET6_ENABLE";

        /// <summary>
        /// SET6年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET6_WEEK = @"_SET6_WEEK";

        /// <summary>
        /// SET6時
        /// </summary>
        public const string SCHEDULE_SET6_HOUR = @"_SET6_HOUR";
        
        /// <summary>
        /// SET6分
        /// </summary>
        public const string SCHEDULE_SET6_MINUTE = @"_SET6_MINUTE";

        /// <summary>
        /// SET6秒
        /// </summary>
        public const string SCHEDULE_SET6_SECOND = @"_SET6_SECOND";
        
        /// <summary>
        /// SET6動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET6_POWER_NO = @"_SET6_POWER_NO";
        
        /// <summary>
        /// SET6対象
        /// </summary>
        public const string SCHEDULE_SET6_ACTION = @"_SET6_ACTION";
        
        /// <summary>
        /// SET7動作
        /// </summary>
        public const string SCHEDULE_SET7_ENABLE = @"_SET7_ENABLE";

        /// <summary>
        /// SET7年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET7_WEEK = @"_SET7_WEEK";

        /// <summary>
        /// SET7時
        /// </summary>
        public const string SCHEDULE_SET7_HOUR = @"_SET7_HOUR";
        
        /// <summary>
        /// SET7分
        /// </summary>
        public const string SCHEDULE_SET7_MINUTE = @"_SET7_MINUTE";

        /// <summary>
        /// SET7秒
        /// </summary>
        public const string SCHEDULE_SET7_SECOND = @"_SET7_SECOND";
       
        /// <summary>
        /// SET7動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET7_POWER_NO = @"_SET7_POWER_NO";
        
        /// <summary>
        /// SET7対象
        /// </summary>
        public const string SCHEDULE_SET7_ACTION = @"_SET7_ACTION";

        /// <summary>
        /// SET8動作
        /// </summary>
        public const string SCHEDULE_SET8_ENABLE = @"_SET8_ENABLE";

        /// <summary>
        /// SET8年月日　曜日
        /// </summary>
        public const string SCHEDULE_SET8_WEEK = @"_SET8_WEEK";

        /// <summary>
        /// SET8時
        /// </summary>
        public const string SCHEDULE_SET8_HOUR = @"_SET8_HOUR";
        
        /// <summary>
        /// SET8分
        /// </summary>
        public const string SCHEDULE_SET8_MINUTE = @"_SET8_MINUTE";

        /// <summary>
        /// SET8秒
        /// </summary>
        public const string SCHEDULE_SET8_SECOND = @"_SET8_SECOND";
        
        /// <summary>
        /// SET8動作に対する処理対象機器
        /// </summary>
        public const string SCHEDULE_SET8_POWER_NO = @"_SET8_POWER_NO";
        
        /// <summary>
        /// SET8対象
        /// </summary>
        public const string SCHEDULE_SET8_ACTION = @"_SET8_ACTION";
        #endregion
        #endregion
        #endregion
        #endregion
        
        #region ファイルタイプフラグ
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(エクスポートフラグ)
        /// </summary>
        public const string EXPORT_FILE_FLG = @"0";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(機器の基本設置)
        /// </summary>
        public const string BASE_SETTING_FLG = @"1";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(電源制御条件設定)
        /// </summary>
        public const string OUTLET_SETTING_FLG = @"2";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(ping監視条件設定)
        /// </summary>
        public const string MONITOR_PING_SETTING_FLG = @"3";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(ハートビート監視設定)
        /// </summary>
        public const string HEARTBEAT_MONITOR_SETTING_FLG = @"4";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(スケジュール設定)
        /// </summary>
        public const string SCHEDULE_SETTING_FLG = @"5";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(メールサーバ設定)
        /// </summary>
        public const string MAIL_SERVER_SETTING_FLG = @"6";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(メール通知条件設定)
        /// </summary>
        public const string MAIL_CONTROL_SETTING_FLG = @"7";
        
        /// <summary>
        /// 読み込み書き込みファイルタイプの判定フラグ(機器のネット設定)
        /// </summary>
        public const string INTERNET_SETTING_FLG = @"8";
        #endregion
        
        #region 判定フラグ
        /// <summary>
        /// DHCP有効フラグ：２ 有効 １ 無効
        /// </summary>
        public const string DHCP_EFFECTIVE_FLG = @"2";
        
        /// <summary>
        /// DHCP無効フラグ：１ 無効 ２ 有効
        /// </summary>
        public const string DHCP_INVALID_FLG = @"1";

        /// <summary>
        /// 年月日時分秒変更しない値：００  
        /// </summary>
        public const string UNCHANGE_DATETIME = @"00";

        /// <summary>
        /// 曜日値変更しない値：０  
        /// </summary>
        public const string UNCHANGE_WEEK = @"0";

        /// <summary>
        /// ping監視有効値  
        /// </summary>
        public const string PING_EFFECTIVE_VALUE = @"1";

        /// <summary>
        /// ping監視無効値  
        /// </summary>
        public const string PING_INVALID_VALUE = @"0"; 

        /// <summary>
        /// ping監視実行条件ALLNG  
        /// </summary>
        public const string PING_ACTION_TYPE_ALL_NG = @"0";

        /// <summary>
        /// ping監視実行条件某機器NG  
        /// </summary>
        public const string PING_ACTION_TYPE_ANYWAY_NG = @"1";

        /// <summary>
        /// ping監視実行動作なし値  
        /// </summary>
        public const string PING_ACTION_VALUE_NO_ACTION = @"0";

        /// <summary>
        /// ping監視実行動作再起動値  
        /// </summary>
        public const string PING_ACTION_VALUE_RESTART = @"1";

        /// <summary>
        /// ping監視実行動作メール値  
        /// </summary>
        public const string PING_ACTION_VALUE_MAIL = @"2";

        /// <summary>
        /// 心拍監視フラグ  
        /// </summary>
        public const string HEARTBEAT_EFFECTIVE_FLG = @"1";

        /// <summary>
        /// 心拍無効値  
        /// </summary>
        public const string HEARTBEAT_INVALID_FLG = @"0"; 

        /// <summary>
        /// スケジュール実行制御 有効値  
        /// </summary>
        public const string SCHEDULE_EFFECTIVE_FLG = @"01";

        /// <summary>
        /// スケジュール実行制御 無効値  
        /// </summary>
        public const string SCHEDULE_INVALID_FLG = @"00";

        /// <summary>
        /// スケジュール実行制御 実行対象機器無し値  
        /// </summary>
        public const string SCHEDULE_SET0_POWER_FLG = @"0";

        /// <summary>
        /// スケジュール実行制御 実行対象機器１値  
        /// </summary>
        public const string SCHEDULE_SET1_POWER_FLG = @"1";

        /// <summary>
        /// スケジュール実行制御 実行対象機器２値  
        /// </summary>
        public const string SCHEDULE_SET2_POWER_FLG = @"2";

        /// <summary>
        /// スケジュール実行動作を行わない値  
        /// </summary>
        public const string SCHEDULE_SET0_ACTION_FLG = @"0";

        /// <summary>
        /// スケジュール実行動作をOFFとする値  
        /// </summary>
        public const string SCHEDULE_SET1_ACTION_FLG = @"1";

        /// <summary>
        /// スケジュール実行動作をONとする値  
        /// </summary>
        public const string SCHEDULE_SET2_ACTION_FLG = @"2";

        /// <summary>
        /// スケジュール：毎日:0
        /// </summary>
        public const string SCHEDULE_WEEK_EVERYDAY = @"0";

        /// <summary>
        /// スケジュール：月曜日:１
        /// </summary>
        public const string SCHEDULE_WEEK_MONDAY = @"1";

        /// <summary>
        /// スケジュール：火曜日:２
        /// </summary>
        public const string SCHEDULE_WEEK_TUESDAY = @"2";

        /// <summary>
        /// スケジュール：水曜日:３
        /// </summary>
        public const string SCHEDULE_WEEK_WEDNESDAY = @"3";

        /// <summary>
        /// スケジュール：木曜日:４
        /// </summary>
        public const string SCHEDULE_WEEK_THURSDAY = @"4";

        /// <summary>
        /// スケジュール：金曜日:５
        /// </summary>
        public const string SCHEDULE_WEEK_FRIDAY = @"5";

        /// <summary>
        /// スケジュール：土曜日:６
        /// </summary>
        public const string SCHEDULE_WEEK_SATURDAY = @"6";

        /// <summary>
        /// スケジュール：日曜日:７
        /// </summary>
        public const string SCHEDULE_WEEK_SUNDAY = @"7";

        /// <summary>
        /// スケジュール：平日:８
        /// </summary>
        public const string SCHEDULE_WEEK_WORKDAY = @"8";
   
        /// <summary>
        /// スケジュールの有効値  
        /// </summary>
        public const string SCHEDULE_EFFECTIVE_VALUE = @"1";

        /// <summary>
        /// スケジュールの無効値  
        /// </summary>
        public const string SCHEDULE_INVALID_VALUE = @"0";

        /// <summary>
        /// ログイン認証の種類:0 LoginMode
        /// </summary>
        public const string ACCOUNT_TYPE_LOGIN = @"0";

        /// <summary>
        /// ログイン認証の種類:1 LogoutMode
        /// </summary>
        public const string ACCOUNT_TYPE_LOGOUT = @"1";
        #endregion
        
        #region システムログ情報取得
        /// <summary>
        /// スラッシュ
        /// </summary>
        public const string BACKSLASH = @"/";

        /// <summary>
        /// Space
        /// </summary>
        public const string SPACE = @" ";

        /// <summary>
        /// コロン
        /// </summary>
        public const string COLON = @":";

        /// <summary>
        /// 改行コード
        /// </summary>
        public const string LF_BR = @"<Br>";

        /// <summary>
        /// 日付補正用ゼロ  
        /// </summary>
        public const string DATETIME_SUPPLE_ZERO = @"0";

        /// <summary>
        /// 区切り タグに使用
        /// </summary>
        public const string EQUAL_SIGN = @"=";

        /// <summary>
        /// 描画出来ないログ
        /// </summary>
        public const string WITHOUT_CONTENT = @"―";
        #endregion

        #region  メール制御 
        /// <summary>
        /// メール制御ＯＮ値
        /// </summary>
        public const string MAIL_CONTROL_EFFECTIVE_FLG = @"1";
        
        /// <summary>
        /// メール制御ＯＦＦ値
        /// </summary>
        public const string MAIL_CONTROL_INVALID_FLG = @"0";
        
        /// <summary>
        /// メール通達ＯＮ値  
        /// </summary>
        public const string MAIL_NOTICE_VALUE = @"1";

        /// <summary>
        /// メール通達ＯＦＦ値  
        /// </summary>
        public const string MAIL_NOT_NOTICE_VALUE = @"0";

        /// <summary>
        /// メール通達内容に含めるイベント文の配下キー
        /// </summary>
        public const string EVENT_CODE_PREFIX = @"EVENT_CODE_";

        /// <summary>
        /// メール制御ＯＦＦ情報返却フラグ
        /// </summary>
        public const string NONE_RETURN_TYPE = @"0";

        /// <summary>
        /// メール制御21番目情報返却フラグ
        /// </summary>
        public const string EVENT_CODE_PREFIX_21 = @"21";

        /// <summary>
        /// メール制御22番目情報返却フラグ
        /// </summary>
        public const string EVENT_CODE_PREFIX_22 = @"22";

        /// <summary>
        /// メール制御23番目情報返却フラグ
        /// </summary>
        public const string EVENT_CODE_PREFIX_23 = @"23";

        /// <summary>
        /// メール制御24番目情報返却フラグ
        /// </summary>
        public const string EVENT_CODE_PREFIX_24 = @"24";

        /// <summary>
        /// メール制御25番目情報返却フラグ
        /// </summary>
        public const string EVENT_CODE_PREFIX_25 = @"25";

        /// <summary>
        /// メール制御26番目情報返却フラグ
        /// </summary>
        public const string EVENT_CODE_PREFIX_26 = @"26";
        #endregion

        #region  システムログ情報取得
        /// <summary>
        /// OUTLET
        /// </summary>
        public const string OUTLET_EFFECTIVE_FLG = @"1";
        
        /// <summary>
        /// OUTLET
        /// </summary>
        public const string OUTLET_INVALID_FLG = @"0";
        #endregion
        
        #region 画面制御定数
        /// <summary>
        /// リピート実行回数config設定値キー
        /// </summary>
        public const string LABEL_REPEAT = @"LABEL_REPEAT";
        
        #region 電源制御条件設定
        /// <summary>
        /// 基本情報項目名config設定値キー
        /// </summary>
        public const string LABEL_BASE_INFO = @"LABEL_BASE_INFO";

        /// <summary>
        /// ネット情報項目名config設定値キー
        /// </summary>
        public const string LABEL_NETWORK_INFO = @"LABEL_NETWORK_INFO";

        /// <summary>
        /// サーバアドレス項目名config設定値キー
        /// </summary>
        public const string LABEL_SERVER_ADDRESS = @"LABEL_SERVER_ADDRESS";

        /// <summary>
        /// ＰＣの時間config設定値キー
        /// </summary>
        public const string LABEL_PC_TIME = @"LABEL_PC_TIME";

        /// <summary>
        ///  半角英数の設定値キー
        /// </summary>
        public const string LABEL_HALF_ALPHABET_NUMBER = @"LABEL_HALF_ALPHABET_NUMBER";

        /// <summary>
        ///  半角数字の設定値キー
        /// </summary>
        public const string LABEL_HALF_NUMBER = @"LABEL_HALF_NUMBER";

        /// <summary>
        ///  全角の設定値キー
        /// </summary>
        public const string LABEL_FULL_ANGLE = @"LABEL_FULL_ANGLE";
        
        /// <summary>
        /// Integer selectors for the kind of input check, separate from the LABEL_ string keys
        /// above. The two values must stay distinct. Code that branches on them compares against
        /// these numbers, so renumbering one changes which check runs.
        /// </summary>
        public const int CHECK_TYPE_HALF_ANGLE = 0;
        public const int CHECK_TYPE_HALF_ALPHABET_NUMBER = 1;
        #endregion
        #endregion
        
        #region ＲＥＢＯＯＴＴＡＰツール　画面制御専用
        #region ネット設定
        /// <summary>
        /// サーバアドレスキー
        /// </summary>
        public const string LABEL_SENDIPADRESS = @"LABEL_SENDIPADRESS";

        /// <summary>
        /// 送信ポートキー
        /// </summary>
        public const string LABEL_SENDPORT = @"LABEL_SENDPORT";
        #endregion
        
        #region 再起動確認設定
        /// <summary>
        /// 受信ポートキー
        /// </summary>
        public const string LABEL_RECEIVEPORT = @"LABEL_RECEIVEPORT";

        /// <summary>
        /// 定時間隔キー
        /// </summary>
        public const string LABEL_SENDINTERVAL = @"LABEL_SENDINTERVAL";

        /// <summary>
        /// ＯＦＦ時間
        /// </summary>
        public const string LABEL_REBOOTTIME = @"LABEL_REBOOTTIME";

        /// <summary>
        /// タイムアウト
        /// </summary>
        public const string LABEL_TIMEOUTCOUNT = @"LABEL_TIMEOUTCOUNT";

        /// <summary>
        /// 受信内容
        /// </summary>
        public const string LABEL_RECEIVECONTENT = @"LABEL_RECEIVECONTENT";

        /// <summary>
        /// 送信内容
        /// </summary>
        public const string LABEL_SENDCONTENT = @"LABEL_SENDCONTENT";

        /// <summary>
        /// ＩＰアドレス
        /// </summary>
        public const string LABEL_IPADDRESS = @"LABEL_IPADDRESS";

        /// <summary>
        /// サブネットマスク
        /// </summary>
        public const string LABEL_SUBNET = @"LABEL_SUBNET";

        /// <summary>
        /// デフォルトゲートウェイ
        /// </summary>
        public const string LABEL_DEFAULTGATEWAY = @"LABEL_DEFAULTGATEWAY";

        /// <summary>
        /// DNSサーバアドレス
        /// </summary>
        public const string LABEL_DNSSERVERADDRESS = @"LABEL_DNSSERVERADDRESS";

        /// <summary>
        /// IPポート
        /// </summary>
        public const string LABEL_IP_PORT = @"LABEL_IP_PORT";
        #endregion
        
        #region メールアカウント設定
        
        /// <summary>
        /// ユーザー名
        /// </summary>
        public const string LABEL_USER_NAME2 = @"LABEL_USER_NAME2";

        /// <summary>
        /// パスワード
        /// </summary>
        public const string LABEL_PASSWORD2 = @"LABEL_PASSWORD2";

        /// <summary>
        /// 機器名
        /// </summary>
        public const string LABEL_OUTLETNAME= @"LABEL_OUTLETNAME";

        /// <summary>
        /// メール接続確認間隔
        /// </summary>
        public const string LABEL_CONFIRMINTERVAL= @"LABEL_CONFIRMINTERVAL";
        
        /// <summary>
        /// ドメイン名
        /// </summary>
        public const string LABEL_DOMAIN_NAME= @"LABEL_DOMAIN_NAME";

        /// <summary>
        /// メール再接続時間
        /// </summary>
        public const string LABEL_EMAILRETRY= @"LABEL_EMAILRETRY";

        /// <summary>
        /// 送信装置名
        /// </summary>
        public const string LABEL_EQUIPMENTNAME= @"LABEL_EQUIPMENTNAME";

        /// <summary>
        /// 時間
        /// </summary>
        public const string LABEL_HOUR_TIME= @"LABEL_HOUR";

        /// <summary>
        /// ユーザーID
        /// </summary>
        public const string LABEL_LOGIN= @"LABEL_LOGIN";

        /// <summary>
        /// ログ保存時間
        /// </summary>
        public const string LABEL_LOG_SAVE= @"LABEL_LOG_SAVE";

        /// <summary>
        /// 送信元メールアドレス
        /// </summary>
        public const string LABEL_MAILADDRESS= @"LABEL_MAILADDRESS";

        /// <summary>
        /// メール宛先アドレス
        /// </summary>
        public const string LABEL_MAILCONTROL_ADDRESS= @"LABEL_MAILCONTROL_ADDRESS";

        /// <summary>
        /// 出力
        /// </summary>
        public const string LABEL_OUTLET_SWITCH= @"LABEL_OUTLET_SWITCH";

        /// <summary>
        /// 分
        /// </summary>
        public const string LABEL_MINUTES = @"LABEL_MINUTES";

        /// <summary>
        /// 監視メール文書等再作成間隔
        /// </summary>
        public const string LABEL_SEND_LOOP_INTERVAL= @"LABEL_SEND_LOOP_INTERVAL";
        #endregion
        
        #region ping監視設定情報
        /// <summary>
        /// 監視間隔
        /// </summary>
        public const string LABEL_MONITORADRESS = @"LABEL_MONITORADRESS";

        /// <summary>
        /// 送信回数
        /// </summary>
        public const string LABEL_SENDCOUNT = @"LABEL_SENDCOUNT";
       
        /// <summary>
        /// 連続NAK検出回数
        /// </summary>
        public const string LABEL_NOACKCOUNT = @"LABEL_NOACKCOUNT";

        /// <summary>
        /// 実行間隔
        /// </summary>
        public const string LABEL_PING_INTERVAL = @"LABEL_PING_INTERVAL";
        #endregion
        
        #region 再起動回数
        /// <summary>
        /// 再起動回数クリア
        /// </summary>
        public const string LABEL_REBOOT_COUNT_CLEAR = @"LABEL_REBOOT_COUNT_CLEAR";
        
        /// <summary>
        /// 再起動回数取得
        /// </summary>
        public const string LABEL_REBOOT_COUNT_GET = @"LABEL_REBOOT_COUNT_GET";

        /// <summary>
        /// 再起動回数制限
        /// </summary>
        public const string LABEL_REBOOT_COUNT_CURB = @"LABEL_REBOOT_COUNT_CURB";

        /// <summary>
        /// 再起動時間
        /// </summary>
        public const string LABEL_REBOOT_TIME = @"LABEL_REBOOT_TIME";
        #endregion
        
        #region 送信情報
        /// <summary>
        /// 受信サーバ接続名
        /// </summary>
        public const string LABEL_RECEIVENAME= @"LABEL_RECEIVENAME";

        /// <summary>
        /// 送信サーバ接続名
        /// </summary>
        public const string LABEL_SENDNAME= @"LABEL_SENDNAME";

        /// <summary>
        /// メールの再接続時間
        /// </summary>
        public const string LABEL_RECONNECTTIME= @"LABEL_RECONNECTTIME";
        #endregion

        #region 写像表示用
        /// <summary>
        /// 再起動追加:ソフト更新
        /// </summary>
        public const string LABEL_SOFT_UPDATE = @"LABEL_SOFT_UPDATE";
        
        /// <summary>
        /// 切断
        /// </summary>
        public const string LABEL_DISCONNECT = @"LABEL_DISCONNECT";
        
        /// <summary>
        /// 接続
        /// </summary>
        public const string LABEL_CONNECT = @"LABEL_CONNECT";
        
        /// <summary>
        /// 監視状態：正常
        /// </summary>
        public const string LABEL_MONITOR_STATE_NORMAL = @"LABEL_MONITOR_STATE_NORMAL";
        
        /// <summary>
        /// 監視状態：異常
        /// </summary>
        public const string LABEL_MONITOR_STATE_ABNORMAL = @"LABEL_MONITOR_STATE_ABNORMAL";
       
        /// <summary>
        /// 監視
        /// </summary>
        public const string LABEL_MONITOR = @"LABEL_MONITOR";
        
        /// <summary>
        /// 心拍監視
        /// </summary>
        public const string LABEL_MONITOR_HEARTBEAT = @"LABEL_MONITOR_HEARTBEAT";
        
        /// <summary>
        /// ping監視
        /// </summary>
        public const string LABEL_MONITOR_PING = @"LABEL_MONITOR_PING";
        #endregion
        
        #region タブ判定
        /// <summary>
        /// 機器のログＩＮ情報
        /// </summary>
        public const string LABEL_MONITOR_INFO = @"LABEL_MONITOR_INFO";

        /// <summary>
        /// ＣＳＶ出力キー
        /// </summary>
        public const string LABEL_LOG_UPDATE = @"LABEL_LOG_UPDATE";
        #endregion
        #endregion
        
        #region メッセージ処理キー
        /// <summary>
        /// プルダウンを選択しないエラー
        /// </summary>
        public const string LABEL_NO_SELECT = @"LABEL_NO_SELECT";

        /// <summary>
        /// プルダウンを選択しないエラー
        /// </summary>
        public const string MESSAGES_NO_SELECT = @"MESSAGES_NO_SELECT";

        /// <summary>
        /// 未入力エラー値
        /// </summary>
        public const string MESSAGES_NO_INPUT = @"MESSAGES_NO_INPUT";

        /// <summary>
        /// 検査エラー値
        /// </summary>
        public const string MESSAGES_CHECK_ERROR = @"MESSAGES_CHECK_ERROR";

        /// <summary>
        /// 情報を取得できない値
        /// </summary>
        public const string MESSAGES_MONITOR_ACQUIRE = @"MESSAGES_MONITOR_ACQUIRE";

        /// <summary>
        /// 情報を取得できない値
        /// </summary>
        public const string MESSAGES_MONITOR_START_TIME = @"MESSAGES_MONITOR_START_TIME";
        
        /// <summary>
        /// 予定時間を超えると表示するメッセージ配下キー
        /// </summary>
        public const string MESSAGES_TIMEOUT_WARNING = @"MESSAGES_TIMEOUT_WARNING";

        /// <summary>
        /// 通信結果の表示判定
        /// </summary>
        public const string MESSAGES_TIMEOUT_RESULT = @"MESSAGES_TIMEOUT_RESULT";

        /// <summary>
        /// 制限時間タイムアウト処理分数キー
        /// </summary>
        public const string APPLICATION_TIMEOUT_MINUTE = @"APPLICATION_TIMEOUT_MINUTE";

        /// <summary>
        /// 制限時間タイムアウト処理警告時間キー
        /// </summary>
        public const string APPLICATION_TIMEOUT_WARNING = @"APPLICATION_TIMEOUT_WARNING";

        /// <summary>
        /// 試行回数検査エラー値
        /// </summary>
        public const string MESSAGES_CHECK_REPEAT = @"MESSAGES_CHECK_REPEAT";

        /// <summary>
        /// 探索検査エラー値
        /// </summary>
        public const string MESSAGES_CHECK_ADAPTER = @"MESSAGES_CHECK_ADAPTER";

        /// <summary>
        /// 検索結果検査値
        /// </summary>
        public const string MESSAGES_SEARCH_RESULT = @"MESSAGES_SEARCH_RESULT";

        /// <summary>
        /// アダプター変換完了値
        /// </summary>
        public const string MESSAGES_ADAPTER_CHANGE = @"MESSAGES_ADAPTER_CHANGE";

        /// <summary>
        /// ドメイン設定完了値
        /// </summary>
        public const string MESSAGES_CHECK_DOMAIN = @"MESSAGES_CHECK_DOMAIN";

        /// <summary>
        /// ＩＰｙ選択警告値
        /// </summary>
        public const string MESSAGES_CHECK_IP_SELECT = @"MESSAGES_CHECK_IP_SELECT";

        /// <summary>
        /// ＩＰｙ入力警告値
        /// </summary>
        public const string MESSAGES_CHECK_IP_INPUT = @"MESSAGES_CHECK_IP_INPUT";

        /// <summary>
        /// システム異常
        /// </summary>
        public const string MESSAGES_SYSTEM_EXCEPTION = @"MESSAGES_SYSTEM_EXCEPTION";
        
        /// <summary>
        /// 繰り返し接続
        /// </summary>
        public const string MESSAGES_REPEAT_CONNECT = @"MESSAGES_REPEAT_CONNECT";

        /// <summary>
        /// 接続成功メッセージ
        /// </summary>
        public const string MESSAGES_CONNECT_SUCCEED = @"MESSAGES_CONNECT_SUCCEED";
        
        /// <summary>
        /// 設定成功メッセージ
        /// </summary>
        public const string MESSAGES_SETTING_SUCCEED = @"MESSAGES_SETTING_SUCCEED";
        
        /// <summary>
        /// 設定失敗メッセージ
        /// </summary>
        public const string MESSAGES_SETTING_FAILURE = @"MESSAGES_SETTING_FAILURE";

        /// <summary>
        /// エクスポート成功メッセージ
        /// </summary>
        public const string MESSAGES_EXPORT_SUCCEED = @"MESSAGES_EXPORT_SUCCEED";

        /// <summary>
        /// エクスポート失敗メッセージ
        /// </summary>
        public const string MESSAGES_EXPORT_FAILURE = @"MESSAGES_EXPORT_FAILURE";

        /// <summary>
        /// インポート成功メッセージ
        /// </summary>
        public const string MESSAGES_IMPORT_SUCCEED = @"MESSAGES_IMPORT_SUCCEED";

        /// <summary>
        /// インポート失敗メッセージ
        /// </summary>
        public const string MESSAGES_IMPORT_FAILURE = @"MESSAGES_IMPORT_FAILURE";
        
        /// <summary>
        /// 改めて検索を行う
        /// </summary>
        public const string MESSAGES_AFRESH_CONNECT = @"MESSAGES_AFRESH_CONNECT";

        /// <summary>
        /// 時間内に繋がらなかったメッセージ
        /// </summary>
        public const string MESSAGES_UNABLE_CONNECT = @"MESSAGES_UNABLE_CONNECT";

        /// <summary>
        /// ログファイルを保存する
        /// </summary>
        public const string MESSAGES_SAVE_LOG = @"MESSAGES_SAVE_LOG";
        
        /// <summary>
        /// 処理失敗
        /// </summary>
        public const string MESSAGES_EXECUTE_FAILURE = @"MESSAGES_EXECUTE_FAILURE";
        
        /// <summary>
        /// 本体動作中
        /// </summary>
        public const string MESSAGES_DEVICE_BUSY = @"MESSAGES_DEVICE_BUSY";
        
        /// <summary>
        /// 接続タイムアウト
        /// </summary>
        public const string MESSAGES_CONNECT_TIMEOUT = @"MESSAGES_CONNECT_TIMEOUT";
        
        /// <summary>
        /// 汎用最大文字数検査エラー値
        /// </summary>
        public const string MESSAGES_MAX_INPUT = @"MESSAGES_MAX_INPUT";
        
        /// <summary>
        /// 値が入力されていない場合のメッセージ配下キー
        /// </summary>
        public const string MESSAGES_INPUT_MISS = @"MESSAGES_INPUT_MISS";

        /// <summary>
        /// 汎用値が入力されていない場合のメッセージ配下キー
        /// </summary>
        public const string MESSAGES_CURRENT_INPUT = @"MESSAGES_CURRENT_INPUT";

        /// <summary>
        /// 汎用入力値制限エラーキー
        /// </summary>
        public const string MESSAGES_INPUT_RANGE = @"MESSAGES_INPUT_RANGE";

        /// <summary>
        /// パスワード継続検査エラー配下キー値
        /// </summary>
        public const string MESSAGES_CHECK_OLD_PASSWORD_AGAIN = @"MESSAGES_CHECK_OLD_PASSWORD_AGAIN";

        /// <summary>
        /// パスワード入力検査エラー配下キー値
        /// </summary>
        public const string MESSAGES_CHECK_NEW_PASSWORD = @"MESSAGES_CHECK_NEW_PASSWORD";
        
        /// <summary>
        /// 不可能接続確認警告
        /// </summary>
        public const string MESSAGES_UNABLE_CONNECT_CONFIRM = @"MESSAGES_UNABLE_CONNECT_CONFIRM";

        /// <summary>
        ///  ファイルが正しい処理警告
        /// </summary>
        public const string MESSAGES_CORRECT_FILE = @"MESSAGES_CORRECT_FILE";
        
        /// <summary>
        ///  ソフトアップ実行成功メッセージ
        /// </summary>
        public const string MESSAGES_SOFT_UPDATE_SUCCEED = @"MESSAGES_SOFT_UPDATE_SUCCEED";
        #endregion

        #region メール送信情報
        /// <summary>
        /// 条件１
        /// </summary>
        public const string LABEL_ACTION_TYPE_ALL = @"LABEL_ACTION_TYPE_ALL";
        
        /// <summary>
        /// 条件２
        /// </summary>
        public const string LABEL_ACTION_TYPE_ANYWAY = @"LABEL_ACTION_TYPE_ANYWAY";

        /// <summary>
        /// メールに送る内容    
        /// </summary>
        public const string MESSAGES_ACTION_TYPE_ALL = @"MESSAGES_ACTION_TYPE_ALL";

        /// <summary>
        /// メールに送る内容汎用形  
        /// </summary>
        public const string MESSAGES_ACTION_TYPE_ANYWAY = @"MESSAGES_ACTION_TYPE_ANYWAY";
        #endregion
        
        #region ログ出力用　文章
        /// <summary>
        /// 動作なしの文章キー
        /// </summary>
        public const string MESSAGES_ACTION_NONE = @"MESSAGES_ACTION_NONE";
        
        /// <summary>
        /// 再起動の文章キー
        /// </summary>
        public const string MESSAGES_ACTION_REBOOT = @"MESSAGES_ACTION_REBOOT";
        
        /// <summary>
        /// メールの文章キー
        /// </summary>
        public const string MESSAGES_ACTION_MAIL = @"MESSAGES_ACTION_MAIL";

        /// <summary>
        /// メールアドレス有効化ログの配下キー
        /// </summary>
        public const string MESSAGES_ADDRESS_EFFECT = @"MESSAGES_ADDRESS_EFFECT";

        /// <summary>
        /// ログクリアタイトルの配下キー
        /// </summary>
        public const string MESSAGES_CLEAR_LOG_TITLE = @"MESSAGES_CLEAR_LOG_TITLE";

        /// <summary>
        /// ログクリアの配下キー
        /// </summary>
        public const string MESSAGES_CLEAR_LOG = @"MESSAGES_CLEAR_LOG";
        #endregion

    }
}
