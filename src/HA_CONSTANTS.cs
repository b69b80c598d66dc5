/*
 * Gathers the numeric codes used across the hawin32 library into one int-backed enum, grouped by
 * name prefix. Groups reuse the same small numbers, so a value only has meaning alongside the call
 * or field it goes with. Callers cast members to int and, for the hex groups, combine them with
 * bitwise OR; nothing here holds state or needs a call order.
 */
namespace hawin32
{
  /// <summary>
  /// Not marked [Flags] and full of shared values, so Enum.ToString on a raw number may print a
  /// name from an unrelated group, or only the number for an OR'd combination. A switch also cannot
  /// list two members with the same value as separate case labels.
  /// </summary>
  public enum HA_CONSTANTS  
  {
        /// <summary>
        /// Zero is the only non-negative value in this group; the rest count down from -1 to -14.
        /// </summary>
        HA_ERR_OK              =0,
        HA_ERR_BAD_CMD         =-1,
        HA_ERR_BAD_PARAM       =-2,
        HA_ERR_BAD_HANDLE      =-3,
        HA_ERR_NO_MEMORY       =-4,
        HA_ERR_NO_SESSION      =-5,
        HA_ERR_TIMED_OUT       =-6,
        HA_ERR_BUSY            =-7,
        HA_ERR_CONNECTION_LOST =-8,
        HA_ERR_BUFFER_TOO_SMALL=-9,
        HA_ERR_DDE_TIMED_OUT   =-10,
        HA_ERR_NOT_SUPPORTED   =-11,
        HA_ERR_COMMAND_FAILED  =-12,
        HA_ERR_NOMORE          =-13,
        HA_ERR_INDETERMINATE   =-14,
        /// <summary>
        /// Same value as HA_ERR_INDETERMINATE, so it marks the lowest code rather than adding one;
        /// a range test from HA_ERR_MAX_ERR up to HA_ERR_OK spans every value in the group.
        /// </summary>
        HA_ERR_MAX_ERR         =-14,

        HA_C_LINES             =1,
        HA_C_CHAR              =2,
        HA_C_RAW               =3,
        HA_C_SCREEN            =4,
       
        HA_C_OVERWRITE         =0,
        HA_C_APPEND            =1,
        HA_C_REN_SEQ           =2,
        HA_C_REN_DATE          =3,
        HA_C_END               =5,
        HA_C_PAUSE             =6,
        HA_C_RESUME            =7,
       
        HA_CP_CHAR             =1,
        HA_CP_LINES            =2, 
        HA_CP_SCREEN           =3,
       
        HA_CP_PAGE             =1,
        HA_CP_SESSION          =2,
        HA_CP_END              =5,
        HA_CP_PAUSE            =6,
        HA_CP_RESUME           =7,
       
        HA_CNCT_STANDARD       =0,
        HA_CNCT_LEARN_LOGIN    =1,
        HA_CNCT_DO_NOT_LOGIN   =2,
        HA_CNCT_DO_NOT_DIAL    =3,
        HA_CNCT_ANSWER_MODE    =4,
        HA_CNCT_ANSWER_HOLD    =5,

        HA_AI_FLAGS            =0,
        HA_AI_WFCHAR           =1,
        HA_AI_OTABS            =2,
        HA_AI_CWAIT            =3,
        HA_AI_LWAIT            =4,
        HA_AI_ITABS            =5,
        HA_AI_MAX_AI           =6,

        /// <summary>
        /// Single-bit values meant to be OR'd: HA_AFS_LF | HA_AFS_ECHO gives 0x0005. The HA_AFR_
        /// bits continue from 0x0020, so both sets fit one word without overlap.
        /// </summary>
        HA_AFS_LF              =0X0001,
        HA_AFS_BLS             =0X0002,
        HA_AFS_ECHO            =0X0004,
        HA_AFS_WAIT            =0X0008,
        HA_AFS_TABS            =0X0010, 
       
       
        HA_AFR_LF              =0X0020,
        HA_AFR_7BIT            =0X0040,
        HA_AFR_ECHO            =0X0080,
        HA_AFR_WRAP            =0X0100,
        HA_AFR_HEX             =0X0200,

        HA_NOTSTARTED          =0x00,
        HA_CONNECTED           =0x01,
        HA_DISCONNECTED        =0x02,
        HA_CONNECTING          =0x03,
        HA_DISCONNECTING       =0x04,
        HA_WAITING             =0x05,
        HA_SURRENDERED         =0x06, 

        HA_ICONIC              =1,
        HA_STATS               =2,
        HA_DETAILS             =3,
        HA_NAMES               =4,
        HA_FILES               =5,
     
        HA_GI_NOBACKSPACE      =0,
        HA_GI_BACKSPACE        =1,
     
        /// <summary>
        /// HA_M_AUTO is zero, so a bitwise AND can never detect it; the _BIT and _BITS spellings
        /// share 0x0001 and 0x0002.
        /// </summary>
        HA_M_AUTO              =0X0000,
        HA_M_7_BIT             =0X0001,
        HA_M_7_BITS            =0X0001,
        HA_M_8_BIT             =0X0002,
      
        HA_M_8_BITS            =0X0002,
        HA_M_E_PRTY            =0X0004,
        HA_M_O_PRTY            =0X0008,
        HA_M_N_PRTY            =0X0010,

        HA_M_M_PRTY            =0X0020,
        HA_M_S_PRTY            =0X0040, 
        HA_M_1_STOP            =0X0080,
        HA_M_2_STOP            =0X0100,

        HA_M_1_5_STOP          =0X0200,
        /// <summary>
        /// The HA_M_ bits end at 0x0200 above; from here plain small counters resume.
        /// </summary>
        HA_PRINTER_ON          =1,
        HA_PRINTER_PAUSED      =2,
        HA_PRINTER_OFF         =3,

         HA_RV_USERNAME         =1,
         HA_RV_USERID           =2,
         HA_RV_PASSWORD         =3,
        
         /// <summary>
         /// The counts line up: temporary slots start at 0, ten of them reach the permanent start
         /// at 10, and ten more reach HA_SDS_MAX_SDS at 20.
         /// </summary>
         HA_SDS_MAX_SDS         =20,
         HA_SDS_TMP_SDS_START   =0,
         HA_SDS_MAX_TMP_SDS     =10,
         HA_SDS_PERM_SDS_START  =10,
         HA_SDS_MAX_PERM_SDS    =10,

         /// <summary>
         /// Separate bits, so one state word can carry several at once; 0x0005 is
         /// HA_FRAME_IS_ACTIVE plus HA_SESSION_IS_ACTIVE.
         /// </summary>
         HA_FRAME_IS_ACTIVE     =0X0001,   
         HA_FRAME_IS_ICONIC     =0X0002,        
         HA_SESSION_IS_ACTIVE   =0X0004,  
         HA_SESSION_IS_ICONIC   =0X0008,   

         HA_XFS_OK               =0,
         HA_XFS_RMT_CANNED       =1,
         HA_XFS_USER_CANNED      =2,
         HA_XFS_LOST_CARRIER     =3,
         HA_XFS_ERROR_LIMIT      =4,
         HA_XFS_NO_RESPONSE      =5,
         HA_XFS_OUT_OF_SEQ       =6,
         HA_XFS_BAD_FORMAT       =7,
         HA_XFS_TOO_MANY         =8,
         HA_XFS_DISK_FULL        =9,
         HA_XFS_CANT_OPEN        =10,
         HA_XFS_DISK_ERROR       =11,
         HA_XFS_NO_MEM           =12,
         HA_XFS_FILE_EXISTS      =13,
         HA_XFS_COMPLETE         =14,
         HA_XFS_CANT_START       =15,
         HA_XFS_OLDER_FILE       =16,
         HA_XFS_NO_FILETIME      =17,
         HA_XFS_WONT_CANCEL      =18,
         HA_XFS_GEN_FAILURE      =19,
         HA_XFS_NO_VSCAN         =20,
         HA_XFS_VIRUS_DETECT     =21, 
         HA_XFS_USER_SKIP        =22, 
         HA_XFS_REFUSE           =23, 
         HA_XFS_FILE_INUSE       =24,
         HA_XFS_NAMETOOLONG      =25,
         /// <summary>
         /// The numbering skips 26 and 29, so no name maps to those values.
         /// </summary>
         HA_XFS_UNZIP_ERROR      =27,
         HA_XFS_VSCAN_ERROR      =28,
         HA_XFS_TRANSFERING      =30,  

         /// <summary>
         /// The XF_DN_ values form a four-bit field under this mask, not independent bits:
         /// XF_DN_APPEND | XF_DN_OVERWRT yields 0x0300, which is XF_DN_REFUSE. To read the field,
         /// AND with the mask; 0x1600 &amp; 0x0F00 gives 0x0600, XF_DN_SEQ, dropping
         /// XF_CHECK_VIRUS.
         /// </summary>
         XF_DN_MASK                =0X0F00,
         XF_DN_APPEND              =0X0100, 
         XF_DN_OVERWRT             =0X0200, 
         
         XF_DN_REFUSE              =0X0300,
         XF_DN_NEWER               =0X0400,
         XF_DN_DATE                =0X0500,
         XF_DN_SEQ                 =0X0600, 

         XF_DN_DATE_EXIST          =0X0D00,
         XF_DN_SEQ_EXIST           =0X0E00,
         /// <summary>
         /// From here the values are single bits above the mask, OR'd alongside one XF_DN_ choice.
         /// </summary>
         XF_CHECK_VIRUS            =0X1000,

         XF_USE_FILENAME           =0X2000,
         XF_USE_DIRECTORY          =0X4000, 
         XF_SAVE_PARTIAL           =0X8000,
         /// <summary>
         /// Needs more than sixteen bits, so it cannot be held in a 16-bit word.
         /// </summary>
         XF_USE_DATETIME           =0x00010000, 

         HA_XFER_SEND            =1,
         HA_XFER_RECV            =2, 


         HA_HYPERP               =1,
         HA_COMPUSERV_B          =2,
         HA_KERMIT               =3,
         HA_XMODEM               =4,
         HA_XMODEM_1K            =5,
         HA_YMODEM               =6,
         HA_YMODEM_G             =7,
         HA_ZMODEM               =8,
         HA_IND_FILE             =9,

         HA_L_START              =1,
         HA_L_STOP               =2,
         HA_L_ABORT              =3,

         HA_MB_OK                =1,
         HA_MB_OKC               =2,
         HA_MB_YN                =3,

         HA_PT_PULSE             =1,
         HA_PT_TONE              =2,

         HA_S_MAX                =1,
         HA_S_MIN                =2,
         HA_S_RSTR               =3,
         HA_S_HIDE               =4,
         HA_S_HIDE_MAIN          =5,

        HA_FINDFIRST            =1,
        HA_FINDNEXT             =2, 

       /// <summary>
       /// Same numbers as the C runtime seek origins: 0 for start, 1 for current position, 2 for
       /// end.
       /// </summary>
       SEEK_CUR                 =1,
       SEEK_END                 =2,
       SEEK_SET                 =0
  };        
}       
