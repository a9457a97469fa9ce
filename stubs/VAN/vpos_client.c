/* Stand-in for KOVAN's C:\KOVAN\VPOS_Client.dll (card / cash-receipt VAN terminal): Kovan_Auth only.
 * Simulates the terminal and host: S0 card approval, S1 card cancel, 41 cash-receipt issue, 42 its cancel.
 * Request fields are fixed-width ASCII without a terminating zero; each reply field is written space-padded
 * to its width plus one NUL (the callers pass 1024-byte reply buffers and strip the NULs).
 * Returns 0 when the "host" answered (rErrCode "0000" = approved), or the local error codes the callers
 * list: -6 transaction type, -7 instalment / receipt type, -8 original date, -9 original approval no., -10 serial. */
#include <stdio.h>
#include <string.h>
#include <time.h>
#include <langinfo.h>

typedef unsigned char u8;

/* Copies a request field of at most w bytes, stopping at the first non-printable byte. */
static void get(char *out, const u8 *in, int w)
{
    int i = 0;
    if (in) while (i < w && in[i] >= 0x20 && in[i] < 0x7f) { out[i] = (char)in[i]; i++; }
    out[i] = 0;
}

static int blank(const char *s) { return s[strspn(s, " ")] == 0; }

/* Writes s space-padded to w bytes, then a NUL. */
static void put(u8 *dst, const char *s, int w)
{
    int n = (int)strlen(s);
    if (!dst) return;
    if (n > w) n = w;
    memcpy(dst, s, n);
    memset(dst + n, ' ', w - n);
    dst[w] = 0;
}

static int digits(const char *s, int n)
{
    int i;
    if ((int)strlen(s) != n) return 0;
    for (i = 0; i < n; i++) if (s[i] < '0' || s[i] > '9') return 0;
    return 1;
}

/* A date yyMMdd, as the terminal gives rTranDate and takes ori_date. */
static int yymmdd(const char *s)
{
    int m, d;
    if (!digits(s, 6)) return 0;
    m = (s[2] - '0') * 10 + s[3] - '0'; d = (s[4] - '0') * 10 + s[5] - '0';
    return m >= 1 && m <= 12 && d >= 1 && d <= 31;
}

/* The callers decode replies with Encoding.Default, which Mono takes from the locale: UTF-8 or ASCII. */
static const char *txt(const char *korean, const char *ascii)
{
    return strcmp(nl_langinfo(CODESET), "UTF-8") == 0 ? korean : ascii;
}

int Kovan_Auth(u8 *tcode, u8 *tid, u8 *halbu, u8 *tamt, u8 *ori_date, u8 *ori_authno, u8 *tran_serial,
               u8 *idno, u8 *amt_flag, u8 *tax_amt, u8 *sfee_amt, u8 *free_amt, u8 *filler,
               u8 *rTranType, u8 *rErrCode, u8 *rCardno, u8 *rHalbu, u8 *rTamt, u8 *rTranDate, u8 *rTranTime,
               u8 *rAuthNo, u8 *rMerNo, u8 *rTranSerial, u8 *rIssueCard, u8 *rPurchaseCard, u8 *rSignPath,
               u8 *rMsg1, u8 *rMsg2, u8 *rMsg3, u8 *rMsg4, u8 *rFiller)
{
    static unsigned seq;
    char tc[3], id[11], hb[3], amt[10], od[7], oa[13], ser[13], who[34], buf[40];
    int card, cancel, h;
    time_t now = time(NULL);
    struct tm t;
    const char *issuer, *acquirer;
    (void)amt_flag; (void)tax_amt; (void)sfee_amt; (void)free_amt; (void)filler; (void)rSignPath; (void)rFiller;

    get(tc, tcode, 2); get(id, tid, 10); get(hb, halbu, 2); get(amt, tamt, 9);
    get(od, ori_date, 6); get(oa, ori_authno, 12); get(ser, tran_serial, 12); get(who, idno, 33);

    card = !strcmp(tc, "S0") || !strcmp(tc, "S1");
    if (!card && strcmp(tc, "41") && strcmp(tc, "42")) return -6;
    cancel = !strcmp(tc, "S1") || !strcmp(tc, "42");
    h = digits(hb, 2) ? (hb[0] - '0') * 10 + hb[1] - '0' : -1;
    if (card ? !(h == 0 || (h >= 2 && h <= 36)) : !(h == 0 || h == 1 || h == 10 || h == 11)) return -7;
    if (cancel && !yymmdd(od)) return -8;
    if (cancel && blank(oa)) return -9;
    if (blank(ser)) return -10;

    put(rTranType, tc, 2);
    localtime_r(&now, &t);
    if (!digits(amt, 9) || !strcmp(amt, "000000000") || !digits(id, 10)) {   /* host refusal: amount, or a terminal id that is not 10 digits */
        put(rErrCode, "9999", 4);
        put(rMsg1, !digits(id, 10) ? txt("미등록 단말기", "NO TERMINAL ID") : txt("금액 오류", "AMOUNT ERROR"), 32);
        return 0;
    }
    put(rErrCode, "0000", 4);
    if (card) {
        put(rCardno, "941012******3456", 20);
        issuer = txt("KB국민카드", "KBCARD");
        acquirer = txt("KB국민", "KB");
    } else {   /* the customer's number masked; a blank number is the tax office's self-issue number */
        char *d = who + strspn(who, " ");
        d[strcspn(d, " ")] = 0;
        if (!*d) d = "0100001234";
        snprintf(buf, sizeof buf, "%s", d);
        if (strlen(buf) > 7) memset(buf + 3, '*', strlen(buf) - 7);
        put(rCardno, buf, 20);
        issuer = txt("현금영수증", "CASHRECEIPT");
        acquirer = txt("국세청", "NTS");
    }
    put(rHalbu, hb, 2);
    put(rTamt, amt, 9);
    strftime(buf, sizeof buf, "%y%m%d", &t); put(rTranDate, buf, 6);
    strftime(buf, sizeof buf, "%H%M%S", &t); put(rTranTime, buf, 6);
    snprintf(buf, sizeof buf, "%08lu", ((unsigned long)(now % 1000000) * 100 + __sync_fetch_and_add(&seq, 1) % 100) % 100000000UL);
    put(rAuthNo, buf, 12);
    put(rMerNo, id, 15);
    put(rTranSerial, ser, 12);   /* the request serial echoed, spaces included */
    put(rIssueCard, issuer, 20);
    put(rPurchaseCard, acquirer, 20);
    put(rMsg1, cancel ? txt("취소 승인", "CANCEL APPROVED") : txt("정상 승인", "APPROVED"), 32);
    put(rMsg2, "", 32);
    put(rMsg3, issuer, 32);
    put(rMsg4, "", 32);
    return 0;
}
