/*
 * Serializable message record: text, its UI Text, a type, and a side that uses the nested
 * TextAnchor, not UnityEngine's.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Message
{

    public string text;
    public Text textObject;
    public MessageType messageType;
    public TextAnchor mesajtarafı;

    public enum MessageType
    {
        playerMessage,
        info,
        uyarı,
    }
    public enum TextAnchor
    {
        player,
        konusan,
        bilgi,
    }
}
