/*
 * Sends name and avatar change requests to the server and shows a tip for the name-change result.
 * It is a lazily created singleton whose private constructor registers the result handler, so that
 * handler exists only after the first GetInstance call.
 */
using System;
using LoginMessage;
using ICSharpCode.SharpZipLib.Zip;

public class PersonalDataOpt
{
    private static PersonalDataOpt m_instance;

    public event Action<CGChangeNameResult> onNameChangeResReceive;

    public static PersonalDataOpt GetInstance()
    {
        if(m_instance == null)
        {
            m_instance = new PersonalDataOpt();
        }

        return m_instance;
    }

    private PersonalDataOpt()
    {
        NetworkManager.RegisterProtoHandler<CGChangeNameResult>(MessageID.CGCHANGENAMERESULT, OnReceiveChangeNameRes);
    }

    public void ModifyName(string name)
    {
        GCChangeName changeNameReq = new GCChangeName();
        changeNameReq.name = name;
        NetworkManager.Instance.Send(changeNameReq);
    }

    public void ModifyAvatar(int id)
    {
        GCChangeHeadPhoto info = new GCChangeHeadPhoto();
        info.id = id;
        NetworkManager.Instance.Send(info);
    }

    void OnReceiveChangeNameRes(MessageID id, CGChangeNameResult msg)
    {
        // Result 1 shows success text 10143; any other result uses the message's errorCode as the
        // text id.
        if (msg.result == 1)
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(10143));
        }
        else
        {
            TipsManager.Instance.ShowMessageTips(I18NManager.Instance.GetI18NStringById(msg.errorCode));
        }
    }
}
