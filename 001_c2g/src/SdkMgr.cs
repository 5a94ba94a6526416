/*
 * Plain data holders for notices and store goods. ImgNotice carries an image source, its loaded
 * texture and a jump target. TextNotice carries announcements keyed by int with a jump type and
 * login prize ID. YahooGoodsInfo pairs a goods ID and name with an integer price.
 */
using UnityEngine;
using System.Collections.Generic;

public class ImgNotice {
    public string url;                                                          //swf地址
    public string picContent = string.Empty;                                    //图片内容
    public Texture tex;                                                         //swf
    public string jumpLink = string.Empty;                                      //跳转地址
    public ActivityType go;                                                     //跳转类型
    public int loginPrizeId;                                                    //登录奖励ID
}

public class TextNotice {
    public Dictionary<int, RefAnnouncement> refAnns = new Dictionary<int, RefAnnouncement>(); //公告
    public ActivityType go;                                                     //跳转类型
    public int loginPrizeId;                                                    //登录奖励ID
}

public class YahooGoodsInfo {
    public string id;
    public string name;
    public int price;

    /// <summary>
    /// All three fields are set only here, from the constructor arguments.
    /// </summary>
    public YahooGoodsInfo(string _id, string _name, int _price) {
        this.id = _id;
        this.name = _name;
        this.price = _price;
    }
}
