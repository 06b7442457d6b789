// placeholder
extern "C" int IPDeviceManage(int, const char*, int, char*, int*, void*) { return -1; }
