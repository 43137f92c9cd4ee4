/*
 * Plain data holders: StageInfo wraps a list of stage nodes, and FacebookFriendData keeps a
 * friend's name and picture URL.
 */
using ProtoBuf;
using System.Collections.Generic;

public class StageInfo
{
    public List<StageNode> node = new List<StageNode>();
}

public class FacebookFriendData
{
    public string PlatformID;          
    public string Name;             
    public string PictureURL;       

    public FacebookFriendData(string _FaceBookID, string _Name, string _PictureURL)
    {
        // The raw Facebook ID is stored in platform ID form, not as given.
        PlatformID = Infomation.MakePlatformID(Infomation.PlatformType.FaceBook, _FaceBookID);
        Name = _Name;
        PictureURL = _PictureURL;
    }
}
