// Stand-in for the native libraries SearchTool calls, built into libdevicelib.so and mapped by
// src/App.config for all three names:
//   IPDeviceManage.dll - the device library: IPDeviceManage/IPDeviceManage2 (command number, XML
//                        request in, return code and XML reply out), UpdateFirmware, UpdateMCUware
//                        and their cancels;
//   autofocus.dll      - connectstream;
//   kernel32.dll       - LCMapStringA.
// It answers from its own state (groups and cameras) kept in IPDevices.xml beside this library;
// a search (command 2) "finds" the cameras listed in the file named by the environment variable
// SEARCHTOOL_NETWORK (format: see stubs/network.xml). It opens no network connection.
#include <dlfcn.h>
#include <sys/stat.h>
#include <algorithm>
#include <atomic>
#include <chrono>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <map>
#include <mutex>
#include <set>
#include <sstream>
#include <string>
#include <thread>
#include <vector>

namespace {
using Str = std::string;
using Attrs = std::map<Str, Str>;

// ---- a small reader for the flat XML the callers, the network file and the state file use ----
Str esc(const Str& s) {
    Str o;
    for (char c : s)
        o += c == '&' ? "&amp;" : c == '<' ? "&lt;" : c == '>' ? "&gt;" : c == '"' ? "&quot;" : c == '\'' ? "&apos;" : Str(1, c);
    return o;
}

Str unesc(const Str& s) {
    static const std::map<Str, Str> ent = {{"amp", "&"}, {"lt", "<"}, {"gt", ">"}, {"quot", "\""}, {"apos", "'"}};
    Str o;
    for (size_t i = 0; i < s.size(); i++) {
        size_t e = s[i] == '&' ? s.find(';', i) : Str::npos;
        auto it = e == Str::npos ? ent.end() : ent.find(s.substr(i + 1, e - i - 1));
        if (it != ent.end()) { o += it->second; i = e; } else o += s[i];
    }
    return o;
}

Str stripComments(Str x) {
    for (size_t p; (p = x.find("<!--")) != Str::npos;) {
        size_t e = x.find("-->", p);
        x.erase(p, e == Str::npos ? Str::npos : e + 3 - p);
    }
    return x;
}

Attrs attrs(const Str& s) {
    Attrs m;
    for (size_t i = 0; (i = s.find('=', i)) != Str::npos;) {
        size_t k = i, b;
        while (k > 0 && isspace((unsigned char)s[k - 1])) k--;
        for (b = k; b > 0 && !isspace((unsigned char)s[b - 1]);) b--;
        size_t q = s.find_first_of("\"'", i + 1), qe = q == Str::npos ? q : s.find(s[q], q + 1);
        if (qe == Str::npos) break;
        m[s.substr(b, k - b)] = unesc(s.substr(q + 1, qe - q - 1));
        i = qe + 1;
    }
    return m;
}

struct El { Attrs a; Str body; };

// Every element named n in x, in document order (elements of the same name are not nested).
std::vector<El> elems(const Str& x, const Str& n) {
    std::vector<El> v;
    for (size_t p = 0; (p = x.find("<" + n, p)) != Str::npos;) {
        size_t q = p + 1 + n.size();
        if (q >= x.size() || !(x[q] == '>' || x[q] == '/' || isspace((unsigned char)x[q]))) { p = q; continue; }
        size_t e = x.find('>', q);
        if (e == Str::npos) break;
        El el;
        bool empty = x[e - 1] == '/';
        el.a = attrs(x.substr(q, e - q - (empty ? 1 : 0)));
        p = e + 1;
        if (!empty) {
            size_t c = x.find("</" + n + ">", p);
            if (c == Str::npos) break;
            el.body = x.substr(p, c - p);
            p = c + n.size() + 3;
        }
        v.push_back(el);
    }
    return v;
}

bool has(const Str& x, const Str& n) { return !elems(x, n).empty(); }
Str tag(const Str& x, const Str& n) { auto v = elems(x, n); return v.empty() ? "" : unesc(v[0].body); }
Str el(const Str& n, const Str& v) { return "<" + n + ">" + esc(v) + "</" + n + ">"; }

Str rootName(const Str& x) {
    size_t p = x.find('<');
    while (p != Str::npos && p + 1 < x.size() && x[p + 1] == '?') p = x.find('<', p + 1);
    if (p == Str::npos) return "";
    return x.substr(p + 1, x.find_first_of(" \t\r\n/>", p + 1) - p - 1);
}

int toInt(const Str& s, int def = -1) {
    char* e;
    long v = strtol(s.c_str(), &e, 10);
    return s.empty() || *e ? def : (int)v;
}

std::vector<int> idList(const Str& s) {
    std::vector<int> v;
    std::stringstream ss(s);
    for (Str t; std::getline(ss, t, ',');) v.push_back(toInt(t));
    return v;
}

bool readFile(const Str& path, Str& out) {
    std::ifstream f(path, std::ios::binary);
    if (!f) return false;
    std::stringstream ss;
    ss << f.rdbuf();
    out = stripComments(ss.str());
    return true;
}

bool writeFile(const Str& path, const Str& data) {
    std::ofstream f(path + ".tmp", std::ios::binary | std::ios::trunc);
    if (!(f << data)) return false;
    f.close();
    return rename((path + ".tmp").c_str(), path.c_str()) == 0;
}

Str libDir() {
    Dl_info info;
    if (!dladdr((void*)&libDir, &info) || !info.dli_fname) return ".";
    Str p = info.dli_fname;
    size_t s = p.rfind('/');
    return s == Str::npos ? "." : p.substr(0, s);
}

// Numeric comparison of dotted versions: "2.10.0" > "2.9.5".
int cmpVersion(const Str& a, const Str& b) {
    std::stringstream sa(a), sb(b);
    std::vector<long> va, vb;
    for (Str t; std::getline(sa, t, '.');) va.push_back(atol(t.c_str()));
    for (Str t; std::getline(sb, t, '.');) vb.push_back(atol(t.c_str()));
    va.resize(std::max(va.size(), vb.size()));
    vb.resize(va.size());
    return va < vb ? -1 : va > vb ? 1 : 0;
}

// ---- state ----
// A camera's text fields: ip name model mac dhcp netmask gateway dns dns2 firmware version mcu,
// new (1 = new status), online (0|1), user/pwd (the access login the program stored, command 18),
// httpport streamport, focus (YES|NO). acc = the camera's own accounts (user, password).
struct Cam {
    int id = 0;
    Attrs f;
    std::set<int> groups;  // user groups (ids >= 5) it belongs to
    std::vector<std::pair<Str, Str>> acc;
    Str& operator[](const Str& k) { return f[k]; }
    bool hasAccount(const Str& u, const Str& p) const {
        for (auto& a : acc) if (a.first == u && a.second == p) return true;
        return false;
    }
};

const int ALL = 1, MYGROUP = 2, ONLINE = 3, OFFLINE = 4, TOO_SMALL = 103;
std::recursive_mutex mu;
std::vector<Cam> cams;
std::map<int, Str> groups;  // user groups: id -> name
int nextCam = 1, nextGroup = 5;
bool loaded = false;

Str statePath() { return libDir() + "/IPDevices.xml"; }

Cam* findCam(int id) {
    for (auto& c : cams) if (c.id == id) return &c;
    return nullptr;
}

Cam* findCamByIp(const Str& ip) {
    for (auto& c : cams) if (c["ip"] == ip) return &c;
    return nullptr;
}

// A camera from a <camera> element of the network or state file, with defaults for the fields
// the parsers read as numbers.
Cam camFrom(const El& e) {
    Cam c;
    c.f = {{"dhcp", "0"}, {"httpport", "80"}, {"streamport", "554"}, {"focus", "NO"}, {"new", "1"}, {"online", "1"}};
    for (auto& kv : e.a) c.f[kv.first] = kv.second;
    c.id = toInt(c.f["id"], 0);
    for (int g : idList(c.f["groups"])) if (g >= 5) c.groups.insert(g);
    c.f.erase("id");
    c.f.erase("groups");
    for (auto& a : elems(e.body, "account")) c.acc.push_back({a.a["user"], a.a["pwd"]});
    return c;
}

void load() {
    cams.clear();
    groups.clear();
    nextCam = 1;
    nextGroup = 5;
    loaded = true;
    Str x;
    if (!readFile(statePath(), x)) return;
    for (auto& d : elems(x, "devices")) {
        nextCam = toInt(d.a["nextcam"], 1);
        nextGroup = toInt(d.a["nextgroup"], 5);
    }
    for (auto& g : elems(x, "group")) groups[toInt(g.a["id"])] = g.a["name"];
    for (auto& e : elems(x, "camera")) cams.push_back(camFrom(e));
}

void save() {
    Str s = "<devices nextcam=\"" + std::to_string(nextCam) + "\" nextgroup=\"" + std::to_string(nextGroup) + "\">\n";
    for (auto& g : groups) s += "<group id=\"" + std::to_string(g.first) + "\" name=\"" + esc(g.second) + "\"/>\n";
    for (auto& c : cams) {
        Str gs;
        for (int g : c.groups) gs += (gs.empty() ? "" : ",") + std::to_string(g);
        s += "<camera id=\"" + std::to_string(c.id) + "\" groups=\"" + gs + "\"";
        for (auto& kv : c.f) s += " " + kv.first + "=\"" + esc(kv.second) + "\"";
        s += ">";
        for (auto& a : c.acc) s += "<account user=\"" + esc(a.first) + "\" pwd=\"" + esc(a.second) + "\"/>";
        s += "</camera>\n";
    }
    writeFile(statePath(), s + "</devices>\n");
}

bool isGroup(int g) { return (g >= ALL && g <= OFFLINE) || groups.count(g); }

bool inGroup(Cam& c, int g) {
    if (g == ALL) return true;
    if (g == ONLINE || g == OFFLINE) return (c["online"] == "1") == (g == ONLINE);
    if (g == MYGROUP) return !c.groups.empty();
    return c.groups.count(g) > 0;
}

// The network file's cameras (SEARCHTOOL_NETWORK); false when it is not set or not readable.
bool readNetwork(std::vector<Cam>& found) {
    const char* path = getenv("SEARCHTOOL_NETWORK");
    Str x;
    if (!path || !readFile(path, x)) return false;
    for (auto& e : elems(x, "camera")) found.push_back(camFrom(e));
    return true;
}

Cam* byMac(std::vector<Cam>& v, Str mac) {
    auto up = [](Str s) { for (auto& ch : s) ch = toupper((unsigned char)ch); return s; };
    for (auto& c : v) if (!mac.empty() && up(c["mac"]) == up(mac)) return &c;
    return nullptr;
}

// Marks the cameras of group g online when the network holds their MAC, offline otherwise;
// with add, cameras not yet known join All Devices with the new status.
int scan(int g, bool add) {
    std::vector<Cam> net;
    if (!readNetwork(net)) return -1;
    for (auto& c : cams)
        if (inGroup(c, g)) c["online"] = byMac(net, c["mac"]) ? "1" : "0";
    for (auto& n : net)
        if (add && !n["mac"].empty() && !byMac(cams, n["mac"])) {
            n.id = nextCam++;
            cams.push_back(n);
        }
    save();
    return 0;
}

// Writes reply into the caller's buffer of *retLen bytes (NUL included); when it does not fit,
// returns TOO_SMALL with the size needed in *retLen. On success *retLen is the size written.
int reply(const Str& r, char* ret, int* retLen) {
    int need = (int)r.size() + 1;
    bool fits = ret && retLen && *retLen >= need;
    if (retLen) *retLen = need;
    if (!fits) return TOO_SMALL;
    memcpy(ret, r.c_str(), need);
    return 0;
}

Str camXml(Cam& c, bool withUser) {
    Str s = "<camera id=\"" + std::to_string(c.id) + "\" status=\"" + c["new"] + "\" type=\"camera\">";
    for (const char* k : {"ip", "name", "model", "mac", "dhcp", "netmask", "gateway", "dns", "dns2", "firmware", "version", "httpport", "streamport"})
        s += el(k, c[k]);
    if (withUser) s += el("user", c["user"]) + el("pwd", c["pwd"]);
    return s + "</camera>";
}

Str url(Cam& c, const Str& page) { return "<xml><url>http://" + c["ip"] + ":" + c["httpport"] + "/" + page + "</url></xml>"; }

int groupName(const Str& name, int self) {
    if (name.empty()) return -1;
    for (auto& g : groups) if (g.second == name && g.first != self) return -2;
    return 0;
}

// Command 23: what an upgrade with the package's firmware.xml would do to each listed camera.
int updateInfo(const Str& q, char* ret, int* retLen) {
    Str pkg;
    if (!readFile(tag(q, "file"), pkg) || tag(pkg, "version").empty()) return -1;
    Str model = tag(pkg, "model"), ver = tag(pkg, "version"), r = "<xml>";
    for (int id : idList(tag(q, "IDlist"))) {
        Cam* c = findCam(id);
        if (!c) continue;
        r += "<Camera>" + el("CameraId", std::to_string(id)) + el("ip", (*c)["ip"]) + el("model", (*c)["model"]) +
             el("CurrentFirmware", (*c)["firmware"]) + el("ToFirmware", ver) + el("CurrentMCUware", (*c)["mcu"]) +
             el("Ret", cmpVersion(ver, (*c)["firmware"]) > 0 ? "108" : "103") + el("Enable", (*c)["model"] == model ? "1" : "0") +
             el("user", (*c)["user"]) + el("password", (*c)["pwd"]) + el("HttPort", (*c)["httpport"]) +
             el("StreamPort", (*c)["streamport"]) + "</Camera>";
    }
    return reply(r + "</xml>", ret, retLen);
}

int command(int fid, const Str& q, char* ret, int* retLen) {
    std::lock_guard<std::recursive_mutex> lock(mu);
    if (fid == 39) { load(); return 0; }
    if (!loaded) load();
    Cam* c = findCam(toInt(tag(q, "deviceid")));
    switch (fid) {
    case 1:  // group tree
        return reply("<xml><group id=\"1\" name=\"All Devices\"><group id=\"3\" name=\"Online Devices\"/>"
                     "<group id=\"4\" name=\"Offline Devices\"/></group><group id=\"2\" name=\"MyGroup\"/></xml>", ret, retLen);
    case 2:  // search
        return scan(ALL, true);
    case 3: {  // counts: all, new, error (offline)
        int n = 0, off = 0;
        for (auto& k : cams) { n += k["new"] == "1"; off += k["online"] != "1"; }
        return reply("<xml>" + el("all", std::to_string(cams.size())) + el("new", std::to_string(n)) + el("error", std::to_string(off)) + "</xml>", ret, retLen);
    }
    case 4: {  // list a group: <group>2</group> gives MyGroup's groups, the rest give cameras
        bool dev = has(q, "device");
        int g = toInt(tag(q, dev ? "device" : "group"));
        if (!isGroup(g)) return -1;
        Str r = "<xml>";
        if (g == MYGROUP && !dev)
            for (auto& gr : groups) r += "<group id=\"" + std::to_string(gr.first) + "\" type=\"group\">" + el("name", gr.second) + "</group>";
        else
            for (auto& k : cams) if (inGroup(k, g)) r += camXml(k, true);
        return reply(r + "</xml>", ret, retLen);
    }
    case 5: {  // add a camera by ip: the network's camera with that ip, or a new (offline) entry
        Str ip = tag(q, "ip");
        if (ip.empty() || findCamByIp(ip)) return -1;
        std::vector<Cam> net;
        readNetwork(net);
        Cam n;
        for (auto& k : net) if (k["ip"] == ip && !byMac(cams, k["mac"])) n = k;
        if (n.f.empty()) n = camFrom(El{{{"ip", ip}, {"model", tag(q, "type")}, {"online", "0"}}, ""});
        n.id = nextCam++;
        n["user"] = tag(q, "accessuser");
        n["pwd"] = tag(q, "accesspwd");
        cams.push_back(n);
        save();
        return 0;
    }
    case 6:  // the selected camera
        if (!c) return -1;
        return reply("<xml>" + camXml(*c, tag(q, "getuser") == "yes") + "</xml>", ret, retLen);
    case 7: {  // delete cameras from a group; from All Devices (or its subgroups) forget them
        int g = toInt(tag(q, "groupid")), rc = 0;
        if (!isGroup(g)) return -1;
        for (int id : idList(tag(q, "deviceid"))) {
            Cam* k = findCam(id);
            if (!k || !inGroup(*k, g)) { rc = -1; continue; }
            if (g == MYGROUP) k->groups.clear();
            else if (g > OFFLINE) k->groups.erase(g);
            else cams.erase(cams.begin() + (k - cams.data()));
        }
        save();
        return rc;
    }
    case 8:  // refresh a group
        return isGroup(toInt(tag(q, "groupid"))) ? scan(toInt(tag(q, "groupid")), false) : -1;
    case 9: {  // copy (or with groupold, move) cameras to a user group
        int to = toInt(tag(q, "groupnew")), from = toInt(tag(q, "groupold")), rc = 0;
        if (!groups.count(to) || (has(q, "groupold") && !isGroup(from))) return -1;
        for (int id : idList(tag(q, "deviceid"))) {
            Cam* k = findCam(id);
            if (!k) { rc = -1; continue; }
            if (has(q, "groupold") && from != to) k->groups.erase(from);
            k->groups.insert(to);
        }
        save();
        return rc;
    }
    case 10:  // network settings
        if (!c) return -1;
        return reply("<xml><device>" + el("deviceid", std::to_string(c->id)) + el("dhcp", (*c)["dhcp"]) + el("ip", (*c)["ip"]) +
                     el("netmask", (*c)["netmask"]) + el("gateway", (*c)["gateway"]) + el("dns", (*c)["dns"]) + "</device></xml>", ret, retLen);
    case 11: {  // set network settings; -20 = the address belongs to another camera
        c = findCam(toInt(tag(q, "cameraid")));
        if (!c) return -1;
        Str ip = tag(q, "ip");
        Cam* other = ip.empty() ? nullptr : findCamByIp(ip);
        if (other && other != c) return -20;
        for (const char* k : {"dhcp", "ip", "netmask", "gateway", "dns", "dns2"})
            if (has(q, k) && (Str(k) != "ip" || !ip.empty())) (*c)[k] = tag(q, k);
        save();
        return 0;
    }
    case 12: case 14: {  // add / rename a user group
        Str name = tag(q, "groupname");
        int id = fid == 12 ? 0 : toInt(tag(q, "groupid"));
        if (fid == 14 && !groups.count(id)) return -1;
        if (int rc = groupName(name, id)) return rc;
        groups[fid == 12 ? nextGroup++ : id] = name;
        save();
        return 0;
    }
    case 13: {  // delete a user group
        int id = toInt(tag(q, "groupid"));
        if (!groups.erase(id)) return -1;
        for (auto& k : cams) k.groups.erase(id);
        save();
        return 0;
    }
    case 15: {  // a camera's configuration file (backup)
        if (!c) return -1;
        Str dir = libDir() + "/configs", path = dir + "/camera" + std::to_string(c->id) + ".cfg";
        mkdir(dir.c_str(), 0755);
        if (!writeFile(path, "<config>" + el("deviceid", std::to_string(c->id)) + el("name", (*c)["name"]) + el("netmask", (*c)["netmask"]) +
                                 el("gateway", (*c)["gateway"]) + el("dns", (*c)["dns"]) + "</config>\n"))
            return -3;
        return reply("<xml>" + el("url", path) + "</xml>", ret, retLen);
    }
    case 16: {  // load a configuration file into cameras (restore)
        Str cfg;
        std::vector<Cam*> list;
        for (int id : idList(tag(q, "deviceid"))) list.push_back(findCam(id));
        if (list.empty() || std::count(list.begin(), list.end(), nullptr) || !readFile(tag(q, "file"), cfg)) return -1;
        if (rootName(cfg) != "config") return -2;
        for (Cam* k : list)
            for (const char* f : {"name", "netmask", "gateway", "dns"})
                if (has(cfg, f)) (*k)[f] = tag(cfg, f);
        save();
        return 0;
    }
    case 17:  // home page
        return c ? reply(url(*c, ""), ret, retLen) : -1;
    case 18: {  // set the access login and ports; the login must be one of the camera's accounts
        if (!c) return -1;
        if ((*c)["online"] != "1") return -3;
        Str u = tag(q, "accessuser"), p = tag(q, "accesspwd");
        if (!c->hasAccount(u, p)) return -2;
        int hp = toInt(tag(q, "accesshttpport")), sp = toInt(tag(q, "accessstreamport"));
        if (hp <= 0 || hp > 65535 || sp <= 0 || sp > 65535) return -4;
        (*c)["user"] = u;
        (*c)["pwd"] = p;
        (*c)["httpport"] = std::to_string(hp);
        (*c)["streamport"] = std::to_string(sp);
        save();
        return 0;
    }
    case 19:  // device setting page
        return c ? reply(url(*c, "setting.html"), ret, retLen) : -1;
    case 20:  // login dialog check: the stored access user, empty when there is none
        return c ? reply("<xml>" + el("user", (*c)["user"]) + "</xml>", ret, retLen) : -1;
    case 21:  // model name
        return c ? reply("<xml>" + el("model", (*c)["model"]) + "</xml>", ret, retLen) : -1;
    case 22: {  // check a login on cameras: Ret 0 ok, 0x67 camera not found/offline, 1 wrong login
        Str u = tag(q, "user"), p = tag(q, "pwd"), r = "<xml><Checklist>";
        for (int id : idList(tag(q, "IDlist"))) {
            Cam* k = findCam(id);
            int rc = !k || (*k)["online"] != "1" ? 0x67 : k->hasAccount(u, p) ? 0 : 1;
            r += "<Camera>" + el("CameraId", std::to_string(id)) + el("Ret", std::to_string(rc)) + el("user", u) + el("password", p) +
                 el("HttPort", k ? (*k)["httpport"] : "0") + el("StreamPort", k ? (*k)["streamport"] : "0") + "</Camera>";
        }
        return reply(r + "</Checklist></xml>", ret, retLen);
    }
    case 23:
        return updateInfo(q, ret, retLen);
    case 24: {  // set (clear 0) or clear (clear 1) the new status
        int rc = 0;
        for (int id : idList(tag(q, "deviceid"))) {
            Cam* k = findCam(id);
            if (k) (*k)["new"] = tag(q, "clear") == "1" ? "0" : "1";
            else rc = -1;
        }
        save();
        return rc;
    }
    case 25:  // reboot: only a camera on the network answers
        return !c ? -1 : (*c)["online"] == "1" ? 0 : -2;
    case 28:  // autofocus support
        return c ? reply("<xml>" + el("focus", (*c)["focus"] == "YES" ? "YES" : "NO") + "</xml>", ret, retLen) : -1;
    case 30: {  // accounts
        if (!c) return -1;
        Str r = "<xml>";
        for (auto& a : c->acc) r += "<account>" + el("user", a.first) + "</account>";
        return reply(r + "</xml>", ret, retLen);
    }
    case 31: case 32: case 33: {
        if (!c) return -1;
        Str u = tag(q, "user");
        auto it = std::find_if(c->acc.begin(), c->acc.end(), [&](auto& a) { return a.first == u; });
        if (u.empty() || (fid == 31) != (it == c->acc.end())) return -1;
        if (fid == 31) c->acc.push_back({u, tag(q, "pwd")});
        else if (fid == 32) it->second = tag(q, "pwd");
        else c->acc.erase(it);
        save();
        return 0;
    }
    }
    return -1;
}

// ---- firmware and MCU upgrades ----
typedef void (*ProgressFn)(int percent, int step, uint32_t* msg);
typedef void (*FinishFn)(uint32_t* results);
typedef int (*InfosFn)(uint32_t* detail);
std::atomic<bool> busy{false}, cancelled{false};

// Runs on its own thread: each camera goes 0, 25, .. 100 percent; at 100 its firmware (or MCU)
// version in the state becomes ver. Results: 0 ok, 2 failed (unknown, offline, other model),
// 3 cancelled.
void upgrade(std::vector<int> ids, Str field, Str model, Str ver, ProgressFn progress, FinishFn finish, InfosFn infos) {
    std::vector<uint32_t> results{(uint32_t)ids.size()};
    auto tell = [&](int id, int step, int pct, uint32_t state, const char* msg) {
        uint32_t d[3] = {(uint32_t)id, (uint32_t)pct, state};
        if (infos) infos(d);
        if (progress) progress(pct, step, (uint32_t*)msg);
    };
    for (size_t i = 0; i < ids.size(); i++) {
        int id = ids[i];
        uint32_t code = 3;
        bool ok;
        {
            std::lock_guard<std::recursive_mutex> lock(mu);
            Cam* c = findCam(id);
            ok = c && (*c)["online"] == "1" && (model.empty() || (*c)["model"] == model);
        }
        if (!cancelled && !ok) { code = 2; tell(id, (int)i, 0, 2, "Failed"); }
        for (int pct = 0; ok && !cancelled && pct <= 100; pct += 25) {
            if (pct == 100) {
                std::lock_guard<std::recursive_mutex> lock(mu);
                Cam* c = findCam(id);
                if (c) { (*c)[field] = ver; save(); }
                code = c ? 0 : 2;
                tell(id, (int)i, 100, c ? 1 : 2, c ? "Done" : "Failed");
            } else {
                tell(id, (int)i, pct, 0, "Upgrading");
                std::this_thread::sleep_for(std::chrono::milliseconds(150));
            }
        }
        if (code == 3) tell(id, (int)i, 0, 2, "Cancelled");
        results.push_back((uint32_t)id);
        results.push_back(code);
    }
    busy = false;
    if (finish) finish(results.data());
}

int startUpgrade(const char* idList_, const char* file, bool mcu, ProgressFn p, FinishFn f, InfosFn inf) {
    Str pkg;
    if (!idList_ || !file || !readFile(file, pkg)) return -1;
    Str ver = tag(pkg, mcu ? "mcu" : "version");
    if (ver.empty() || busy.exchange(true)) return -1;
    cancelled = false;
    std::thread(upgrade, idList(idList_), Str(mcu ? "mcu" : "firmware"), mcu ? Str() : tag(pkg, "model"), ver, p, f, inf).detach();
    return 0;
}

// connectstream's user and password come from byte arrays; empty ones arrive as null.
Str cstr(const unsigned char* s) { return s ? Str((const char*)s) : Str(); }
}  // namespace

extern "C" {
int IPDeviceManage(int fid, const char* cmd, int, char* ret, int* retLen, void*) {
    return command(fid, cmd ? cmd : "", ret, retLen);
}

int IPDeviceManage2(int fid, const char* cmd, int cmdLen, char* ret, int* retLen, void* cb) {
    return IPDeviceManage(fid, cmd, cmdLen, ret, retLen, cb);
}

int UpdateFirmware(const char* camIdList, const char* firmwareFile, int, ProgressFn p, FinishFn f, InfosFn i) {
    std::lock_guard<std::recursive_mutex> lock(mu);
    if (!loaded) load();
    return startUpgrade(camIdList, firmwareFile, false, p, f, i);
}

int UpdateMCUware(const char* camIdList, const char* mcuFile, ProgressFn p, FinishFn f, InfosFn i) {
    std::lock_guard<std::recursive_mutex> lock(mu);
    if (!loaded) load();
    return startUpgrade(camIdList, mcuFile, true, p, f, i);
}

int UpdateFirmwareCannel() { cancelled = true; return 0; }
int UpdateMCUwareCannel() { cancelled = true; return 0; }

// ip is packed as .NET's IPAddress.Address: first octet in the lowest byte.
int connectstream(uint32_t ip, int32_t port, int httpport, const unsigned char* user, const unsigned char* pwd) {
    std::lock_guard<std::recursive_mutex> lock(mu);
    if (!loaded) load();
    Str a = std::to_string(ip & 255) + "." + std::to_string(ip >> 8 & 255) + "." + std::to_string(ip >> 16 & 255) + "." + std::to_string(ip >> 24);
    Cam* c = findCamByIp(a);
    if (!c || (*c)["user"].empty()) return -1;
    return (*c)["user"] == cstr(user) && (*c)["pwd"] == cstr(pwd) && (*c)["httpport"] == std::to_string(httpport) &&
                   (*c)["streamport"] == std::to_string(port) ? 0 : -2;
}

// A plain copy: no library served here maps between Chinese scripts, and the only caller
// (InformationProcess.ConvertString) passes cchSrc -1 with an unterminated buffer, so the copy
// also stops at cchDest. Returns the bytes written (or needed when cchDest is 0).
int LCMapStringA(int, int, const char* src, int cchSrc, char* dst, int cchDst) {
    if (!src) return 0;
    int n = cchSrc;
    if (n < 0) {
        for (n = 0; (cchDst <= 0 || n < cchDst) && src[n];) n++;
        if (cchDst <= 0 || n < cchDst) n++;  // the terminating NUL
    }
    if (cchDst <= 0) return n;
    n = std::min(n, cchDst);
    memcpy(dst, src, n);
    return n;
}
}
