/// <summary>
/// Bridge to a platform SDK covering login, relogin and game entry, user center entries addressed
/// by index, payment messages and order IDs, exit, statistics, config lookup, local notifications
/// and an IPv6 query from host and port, with most data passed as strings.
/// </summary>
public interface IThirdPlatform
{
	int processSDKVersionUpdate();
	void processSDKLogin();
	void processSDKReLogin(int isSwitchAccount);
	void processGameRetureLoginScreen();
	void processEnterCreationRole();
	void processEnterGame(string accountMSG);
	void processUserLevelUp(int level);
	int getSDKUserCenterAmount();
	string getSDKUserCenterCententForIndex(int index);
	void processSDKUserCenterForIndex(int index);
	int getIsOpenPlatformScreen(string payMSG);
	void setPlatformPayOrderID(string orderID);
	void processPlatformPay(string payMSG);
	void processExitGame();
	void statisticalInterface(string statisticalMSG);
	string getSDKConfig(string content);
	void pushLocalNotification(string content);
	string getIPv6(string mHost, string mPort);
}
