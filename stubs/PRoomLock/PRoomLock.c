/*
 * 门锁制卡器替身: stands in for PRoomLock.dll, the door-lock card encoder that the forms reach by
 * DllImport("PRoomLock.dll") (FrmBreakFast, FrmLogOffRoomCards, FrmRoomsStatus4Panel, FrmRoomsStatus).
 * The build compiles it into the output folder as libPRoomLock.so, which Mono loads for that name.
 * No encoder is attached: the stand-in keeps the card it last wrote in memory, so reading gives that
 * card back, and logOut (注销) wipes it. It offers one lock type, "StandInLock".
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* 读卡、写卡结构体: seventeen 32-bit integers, in the order of the forms' TparmApp. */
typedef struct
{
    int32_t Port, BuildNo, FloorNo, RoomNo, CardNo;
    int32_t BeginY, BeginM, BeginD, BeginH, BeginMi, BeginS;
    int32_t EndY, EndM, EndD, EndH, EndMi, EndS;
} TparmApp;

/* 卡上内容 (zero when no card has been written or it was logged out) */
static TparmApp mCard;
static int mHasCard;
/* 已注册的门锁型号、连接的型号与串口 */
static char mRegistered[64];
static char mConnectedLock[64];
static char mConnectedPort[16];
static int32_t mNextCardNo = 1;

static void copyText(char *to, size_t size, const char *from)
{
    snprintf(to, size, "%s", from ? from : "");
}

/* 参数注册 */
void RegeditDB(const char *lockname)
{
    copyText(mRegistered, sizeof mRegistered, lockname);
}

/* 连接: remembers the lock type and port; the form and the connection string are not needed here. */
int ConnectNewDB(const char *lockname, void *form, const char *connstr, const char *port)
{
    copyText(mConnectedLock, sizeof mConnectedLock, lockname);
    copyText(mConnectedPort, sizeof mConnectedPort, port);
    return 1;
}

/* 关闭连接 */
void closeConnect(const char *lockname)
{
    mConnectedLock[0] = '\0';
    mConnectedPort[0] = '\0';
}

/* 门锁型号列表, ';'-separated; the forms drop the first entry, so the list starts with ';'. */
int getNewcontent(char *str)
{
    strcpy(str, ";StandInLock");
    return 1;
}

/* 功能权限位: 1 读卡, 2 注销, 4 写卡. */
int getpower(const char *lockname)
{
    return 1 | 2 | 4;
}

/* 写卡 */
int WriteRoomCardcs(const char *lockname, TparmApp card)
{
    if (card.CardNo == 0)
        card.CardNo = mNextCardNo++;
    mCard = card;
    mHasCard = 1;
    return 0;
}

/* OLE 日期 (days since 1899-12-30, as .NET passes a DateTime) into its fields. */
static void fromOleDate(double date, int32_t *y, int32_t *mo, int32_t *d, int32_t *h, int32_t *mi, int32_t *s)
{
    static const int monthDays[] = {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
    long long seconds = (long long)(date * 86400.0 + (date >= 0 ? 0.5 : -0.5));
    long long days = seconds / 86400;
    long long rest = seconds % 86400;
    int year = 1899, month = 12, day = 30;

    if (rest < 0) { rest += 86400; days--; }
    day += (int)days;
    for (;;)
    {
        int leap = (year % 4 == 0 && year % 100 != 0) || year % 400 == 0;
        int inMonth = monthDays[month - 1] + (month == 2 && leap);
        if (day > inMonth) { day -= inMonth; if (++month > 12) { month = 1; year++; } }
        else if (day < 1)
        {
            if (--month < 1) { month = 12; year--; }
            leap = (year % 4 == 0 && year % 100 != 0) || year % 400 == 0;
            day += monthDays[month - 1] + (month == 2 && leap);
        }
        else break;
    }
    *y = year; *mo = month; *d = day;
    *h = (int32_t)(rest / 3600); *mi = (int32_t)(rest % 3600 / 60); *s = (int32_t)(rest % 60);
}

/* 写卡 (新接口): the times arrive as OLE dates. */
int WriteRoomCardcsEx(const char *lockname, int port, int buildNo, int floorNo, int roomNo, double start, double end)
{
    TparmApp card;
    memset(&card, 0, sizeof card);
    card.Port = port;
    card.BuildNo = buildNo;
    card.FloorNo = floorNo;
    card.RoomNo = roomNo;
    fromOleDate(start, &card.BeginY, &card.BeginM, &card.BeginD, &card.BeginH, &card.BeginMi, &card.BeginS);
    fromOleDate(end, &card.EndY, &card.EndM, &card.EndD, &card.EndH, &card.EndMi, &card.EndS);
    return WriteRoomCardcs(lockname, card);
}

/* 读卡: the card last written; all zero when there is none. */
TparmApp ReadRoomCardcs(int lockType)
{
    TparmApp none;
    if (mHasCard)
        return mCard;
    memset(&none, 0, sizeof none);
    return none;
}

/* 读卡 (新接口): "卡号^楼座^楼层^房号^抵店时间^预离时间", empty when there is no card.
   The caller's marshaller frees the returned text. */
char *ReadRoomCardcsEx(int lockType)
{
    char text[160] = "";
    if (mHasCard)
        snprintf(text, sizeof text, "%d^%d^%d^%d^%04d-%02d-%02d %02d:%02d^%04d-%02d-%02d %02d:%02d",
                 mCard.CardNo, mCard.BuildNo, mCard.FloorNo, mCard.RoomNo,
                 mCard.BeginY, mCard.BeginM, mCard.BeginD, mCard.BeginH, mCard.BeginMi,
                 mCard.EndY, mCard.EndM, mCard.EndD, mCard.EndH, mCard.EndMi);
    return strdup(text);
}

/* 注销: wipes the card; 0 when a card was there, 1 when there was none. */
int logOut(const char *lockname)
{
    if (!mHasCard)
        return 1;
    memset(&mCard, 0, sizeof mCard);
    mHasCard = 0;
    return 0;
}
