using System;
using System.IO;

/// <summary>
/// Connection Opcodes
/// </summary>
public enum Opcode : int
{

    /*Connection stuff*/
    OPCODE_NULL = 0x00000000,
    /// <summary>
    /// Every code after this one is numbered implicitly, one more than the line above it. This one
    /// is 1, and CMSG_OPCODE_NEW_MSG is 5. Inserting, removing or reordering an entry shifts every
    /// later value, so both ends of a connection must be built from the same list. New codes belong
    /// just before the closing brace.
    /// </summary>
    SMSG_OPCODE_LOGIN,
    CMSG_OPCODE_AUTH,
    SMSG_OPCODE_AUTH_FAIL,
    SMSG_OPCODE_AUTH_ACK,

    /*Messaging stuff*/
    CMSG_OPCODE_NEW_MSG,  //Takes XML, CONV id
    SMSG_OPCODE_NEW_MSG,

    CMSG_OPCODE_CREATE_CONVO,
    SMSG_OPCODE_NEW_CONVO,

    CMSG_OPCODE_CONV_NEW_USER,    //This doesn't necessarily need a seperate packet, but this
    SMSG_OPCODE_CONV_NEW_USER,    //might be more efficient for large conversation lists.

    CMSG_OPCODE_COMV_RMV_USER,
    SMSG_OPCODE_CONV_RMV_USER,

    CMSG_OPCODE_LEFT_CONVO,
    SMSG_OCPODE_USR_LEFT_CONVO,

    /*Group Stuff*/
    SMSG_OPCODE_NEW_USER,    //This doesn't necessarily need a seperate packet, but this
    SMSG_OPCODE_RMV_USER,    //might be more efficient for large group lists.
    SMSG_OPCODE_GRP_LIST,
    SMSG_OPCODE_USER_LIST,

    /*Connection stuff*/
    CMSG_OPCODE_DISCONNECT,
    SMSG_OPCODE_SHUTDOWN,
    SMSG_OPCODE_BOOTED,

    /*Server-to-server stuff*/
    GMSG_OPCODE_AUTH,
    /// <summary>
    /// GMSG codes are the server-to-server set. CMSG and SMSG pair up by direction under the same
    /// suffix.
    /// </summary>
    GMSG_OPCODE_REQ_LOG,    //Takes UID
    SMSG_OPCODE_LOGLIST,     //Takes XML and UID
    SMSG_OPCODE_LOG_MSG,
    SMSG_OPCODE_LOG_DMSG,
    GMSG_OPCODE_REBUILD_LICS,

    /*Ping stuff*/
    SMSG_OPCODE_PING,  //This server pinging the client
    CMSG_OPCODE_PING, //Client pinging this server
    CMSG_OPCODE_PONG, //Client responding to this server's ping
    SMSG_OPCODE_PONG, //This server responding to client's ping

    /*File stuff*/
    CMSG_OPCODE_SHARE_INIT,
    SMSG_OPCODE_SHARE_INIT,
    CMSG_OPCODE_SHARE_FILE,
    SMSG_OPCODE_SHARE_REQUEST,
    CMSG_OPCODE_SHARE_DECLINE,
    SMSG_OPCODE_SHARE_DECLINE,
    CMSG_OPCODE_SHARE_ACCEPT,
    SMSG_OPCODE_SHARE_ACCEPT,
    CMSG_OPCODE_FILE_PART,
    SMSG_OPCODE_FILE_PART,
    CMSG_OPCODE_FILE_RECV,
    SMSG_OPCODE_FILE_RECV,
    SMSG_OPCODE_FILE_CANCEL,
    CMSG_OPCODE_FILE_DONE,
    SMSG_OPCODE_FILE_DONE,

    /*This requires no server-side stuff. This is all client level stuff.*/
    CMSG_OPCODE_USER_ISTYPING,
    SMSG_OPCODE_USER_ISTYPING,
    CMSG_OPCODE_USER_CLEARTYPING,
    SMSG_OPCODE_USER_CLEARTYPING,

    /*Something takes place on the server*/
    SMSG_OPCODE_USR_JOIN_CONVO,
    CMSG_OPCODE_ADD_USR_TO_CONV,
    SMSG_OPCODE_UPD_CONVO_NAME,


    CMSG_OPCODE_GET_CONVO_INFO,
    SMSG_OPCODE_CONVO_INFO,


    CMSG_OPCODE_SET_USER_STATUS,
    SMSG_OPCODE_USER_STATUS,

    CMSG_OPCODE_SET_AWAY_MSG,

    /*Broadcast*/
    GMSG_OPCODE_BROADCAST_MSG,
    SMSG_OPCODE_BROADCAST_MSG,

};

/// <summary>
/// The index tells the handler which value changed.
/// </summary>
public delegate void ValueUpdateHandler(int index, double value);

public delegate void TextHandler(string text);

public delegate void NotifyEventHandler(object sender, EventArgs e);
