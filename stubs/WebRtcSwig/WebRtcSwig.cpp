// STAND-IN for the native WebRtcSwig library (the product's own build of a WebRTC engine), which
// can't be had. It exports the CSharp_* entry points that the C# binding (WebRtcCSharp) reaches
// when calls are made, listened for, connected, exchange messages and stream frames, and no others.
//
// What it does instead of WebRTC:
// - one stand-in camera ("Stand-in Camera") that generates plain frames whose content changes
//   from frame to frame; the devices of video capturer factories that the application adds, whose
//   capturers are started with a format and whose pushed frames become the stream's frames;
// - a stand-in microphone giving a plain tone to the raw audio callbacks of the other side, and an
//   audio device module that only keeps its speaker mute;
// - peer connections that are joined in memory: once an offer and its answer are set on both
//   sides, the two connections (of this process only) are joined; their data channels open and
//   pass bytes, and added streams appear at the other side with their frames. Descriptions are
//   plain text naming the connection that made them; no network traffic is made.
// Every callback into C# (SWIG directors) runs on the library's own worker thread.
#include <algorithm>
#include <chrono>
#include <condition_variable>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <deque>
#include <functional>
#include <map>
#include <memory>
#include <mutex>
#include <set>
#include <sstream>
#include <string>
#include <thread>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// ---- SWIG callbacks ----------------------------------------------------------------------------
typedef void (*ExceptionCallback)(const char*);
typedef void (*ExceptionArgumentCallback)(const char*, const char*);
typedef char* (*StringCallback)(const char*);
static ExceptionCallback g_exceptions[11];
static ExceptionArgumentCallback g_argumentExceptions[3];
static StringCallback g_stringCallback;

EXPORT void SWIGRegisterExceptionCallbacks_WebRtcSwig(ExceptionCallback a, ExceptionCallback b, ExceptionCallback c,
    ExceptionCallback d, ExceptionCallback e, ExceptionCallback f, ExceptionCallback g, ExceptionCallback h,
    ExceptionCallback i, ExceptionCallback j, ExceptionCallback k) {
  ExceptionCallback all[] = {a, b, c, d, e, f, g, h, i, j, k};
  std::copy(all, all + 11, g_exceptions);
}
EXPORT void SWIGRegisterExceptionArgumentCallbacks_WebRtcSwig(ExceptionArgumentCallback a, ExceptionArgumentCallback b,
    ExceptionArgumentCallback c) {
  g_argumentExceptions[0] = a; g_argumentExceptions[1] = b; g_argumentExceptions[2] = c;
}
EXPORT void SWIGRegisterStringCallback_WebRtcSwig(StringCallback cb) { g_stringCallback = cb; }

// Strings go back through the C# string callback, so the marshaller frees what it allocated.
static char* ToCSharp(const std::string& s) { return g_stringCallback(s.c_str()); }
static void ArgumentOutOfRange(const char* msg, const char* param) { g_argumentExceptions[2](msg, param); }

// ---- worker thread -----------------------------------------------------------------------------
static std::recursive_mutex g_mutex;  // guards every object below
static std::mutex g_queueMutex;
static std::condition_variable g_queueCv;
static std::deque<std::function<void()>> g_queue;
static std::thread g_worker;
static bool g_stopping = false;  // at exit
static void Tick();
static void AudioTick();
static const auto kFrameInterval = std::chrono::milliseconds(66);
static const auto kAudioInterval = std::chrono::milliseconds(10);

static void WorkerLoop() {
  auto nextTick = std::chrono::steady_clock::now() + kFrameInterval;
  auto nextAudio = std::chrono::steady_clock::now() + kAudioInterval;
  while (true) {
    std::function<void()> task;
    {
      std::unique_lock<std::mutex> lock(g_queueMutex);
      g_queueCv.wait_until(lock, std::min(nextTick, nextAudio), [] { return g_stopping || !g_queue.empty(); });
      if (g_stopping) return;
      if (!g_queue.empty()) {
        task = std::move(g_queue.front());
        g_queue.pop_front();
      }
    }
    if (task) task();
    if (std::chrono::steady_clock::now() >= nextAudio) {
      AudioTick();
      nextAudio += kAudioInterval;
    }
    if (std::chrono::steady_clock::now() >= nextTick) {
      Tick();
      nextTick += kFrameInterval;
    }
  }
}

static void StartWorker() {
  if (!g_worker.joinable() && !g_stopping) g_worker = std::thread(WorkerLoop);
}

// Runs f later on the worker thread, never inside the caller's call.
static void Post(std::function<void()> f) {
  std::lock_guard<std::mutex> lock(g_queueMutex);
  StartWorker();
  g_queue.push_back(std::move(f));
  g_queueCv.notify_one();
}

// Objects with C# directors; a callback is made only while its object is alive, and an object
// deleted during callbacks on it is deleted when the last of them returns.
static std::set<const void*> g_alive;
static std::map<const void*, int> g_inCallbacks;
template <class T> static T* Born(T* p) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  g_alive.insert(p);
  return p;
}
template <class T> static void Die(T* p) {
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    g_alive.erase(p);
    if (g_inCallbacks.count(p)) return;
  }
  delete p;
}

// ---- small value types -------------------------------------------------------------------------
typedef std::vector<std::string> StringVector;
EXPORT void* CSharp_new_StringVector() { return new StringVector(); }
EXPORT void CSharp_delete_StringVector(void* v) { delete (StringVector*)v; }
EXPORT void CSharp_StringVector_Add(void* v, const char* s) { ((StringVector*)v)->push_back(s ? s : ""); }
EXPORT unsigned int CSharp_StringVector_size(void* v) { return (unsigned int)((StringVector*)v)->size(); }
EXPORT char* CSharp_StringVector_getitem(void* v, int i) {
  StringVector* vec = (StringVector*)v;
  if (i < 0 || i >= (int)vec->size()) {
    ArgumentOutOfRange("index", "index");
    return nullptr;
  }
  return ToCSharp((*vec)[i]);
}

struct OptionalBool { bool has; bool value; };
EXPORT void* CSharp_new_Optional_bool__SWIG_1(unsigned int v) { return new OptionalBool{true, v != 0}; }
EXPORT void CSharp_delete_Optional_bool(void* p) { delete (OptionalBool*)p; }

struct AudioOptions { OptionalBool echo_cancellation{}, extended_filter_aec{}, delay_agnostic_aec{}; };
EXPORT void* CSharp_new_AudioOptions() { return new AudioOptions(); }
EXPORT void CSharp_delete_AudioOptions(void* p) { delete (AudioOptions*)p; }
EXPORT void CSharp_AudioOptions_echo_cancellation_set(void* p, void* v) { if (v) ((AudioOptions*)p)->echo_cancellation = *(OptionalBool*)v; }
EXPORT void CSharp_AudioOptions_extended_filter_aec_set(void* p, void* v) { if (v) ((AudioOptions*)p)->extended_filter_aec = *(OptionalBool*)v; }
EXPORT void CSharp_AudioOptions_delay_agnostic_aec_set(void* p, void* v) { if (v) ((AudioOptions*)p)->delay_agnostic_aec = *(OptionalBool*)v; }

struct MediaConstraints {
  bool audio = false, video = false;
  int idealWidth = -1, idealHeight = -1, minWidth = -1, minHeight = -1, maxWidth = -1, maxHeight = -1;
  bool hasDevice = false;
  std::string videoDeviceName;
};
EXPORT void* CSharp_new_MediaConstraints() { return new MediaConstraints(); }
EXPORT void CSharp_delete_MediaConstraints(void* p) { delete (MediaConstraints*)p; }
EXPORT void CSharp_MediaConstraints_audio_set(void* p, unsigned int v) { ((MediaConstraints*)p)->audio = v != 0; }
EXPORT void CSharp_MediaConstraints_video_set(void* p, unsigned int v) { ((MediaConstraints*)p)->video = v != 0; }
EXPORT void CSharp_MediaConstraints_idealWidth_set(void* p, int v) { ((MediaConstraints*)p)->idealWidth = v; }
EXPORT void CSharp_MediaConstraints_idealHeight_set(void* p, int v) { ((MediaConstraints*)p)->idealHeight = v; }
EXPORT void CSharp_MediaConstraints_minWidth_set(void* p, int v) { ((MediaConstraints*)p)->minWidth = v; }
EXPORT void CSharp_MediaConstraints_minHeight_set(void* p, int v) { ((MediaConstraints*)p)->minHeight = v; }
EXPORT void CSharp_MediaConstraints_maxWidth_set(void* p, int v) { ((MediaConstraints*)p)->maxWidth = v; }
EXPORT void CSharp_MediaConstraints_maxHeight_set(void* p, int v) { ((MediaConstraints*)p)->maxHeight = v; }
EXPORT void CSharp_MediaConstraints_videoDeviceName_set(void* p, const char* v) {
  ((MediaConstraints*)p)->hasDevice = true;
  ((MediaConstraints*)p)->videoDeviceName = v ? v : "";
}

struct IceServer { StringVector urls; std::string username, password; };
EXPORT void* CSharp_new_PeerConnectionInterface_IceServer() { return new IceServer(); }
EXPORT void CSharp_delete_PeerConnectionInterface_IceServer(void* p) { delete (IceServer*)p; }
EXPORT void CSharp_PeerConnectionInterface_IceServer_urls_set(void* p, void* v) { if (v) ((IceServer*)p)->urls = *(StringVector*)v; }
EXPORT void CSharp_PeerConnectionInterface_IceServer_username_set(void* p, const char* v) { ((IceServer*)p)->username = v ? v : ""; }
EXPORT void CSharp_PeerConnectionInterface_IceServer_password_set(void* p, const char* v) { ((IceServer*)p)->password = v ? v : ""; }
typedef std::vector<IceServer> IceServers;
EXPORT void CSharp_IceServers_Add(void* p, void* v) { ((IceServers*)p)->push_back(*(IceServer*)v); }

struct RTCConfiguration { IceServers servers; };
EXPORT void* CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_0() { return new RTCConfiguration(); }
EXPORT void CSharp_delete_PeerConnectionInterface_RTCConfiguration(void* p) { delete (RTCConfiguration*)p; }
EXPORT void* CSharp_PeerConnectionInterface_RTCConfiguration_servers_get(void* p) { return &((RTCConfiguration*)p)->servers; }
EXPORT int CSharp_PeerConnectionInterface_RTCConfiguration_kUndefined_get() { return -1; }
EXPORT int CSharp_PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get() { return 50; }
EXPORT int CSharp_PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get() { return 1000; }

struct OfferAnswerOptions { int offer_to_receive_video = -1, offer_to_receive_audio = -1; };
EXPORT void* CSharp_new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0() { return new OfferAnswerOptions(); }
EXPORT void CSharp_delete_PeerConnectionInterface_RTCOfferAnswerOptions(void* p) { delete (OfferAnswerOptions*)p; }
EXPORT void CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set(void* p, int v) { ((OfferAnswerOptions*)p)->offer_to_receive_video = v; }
EXPORT void CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set(void* p, int v) { ((OfferAnswerOptions*)p)->offer_to_receive_audio = v; }
EXPORT int CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get() { return -1; }
EXPORT int CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get() { return 1; }
EXPORT int CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get() { return 1; }

struct DataChannelInit { bool reliable = false, ordered = true; int maxRetransmits = -1; };
EXPORT void* CSharp_new_DataChannelInit() { return new DataChannelInit(); }
EXPORT void CSharp_delete_DataChannelInit(void* p) { delete (DataChannelInit*)p; }
EXPORT void CSharp_DataChannelInit_reliable_set(void* p, unsigned int v) { ((DataChannelInit*)p)->reliable = v != 0; }
EXPORT void CSharp_DataChannelInit_ordered_set(void* p, unsigned int v) { ((DataChannelInit*)p)->ordered = v != 0; }
EXPORT void CSharp_DataChannelInit_maxRetransmits_set(void* p, int v) { ((DataChannelInit*)p)->maxRetransmits = v; }

// ---- session descriptions ----------------------------------------------------------------------
struct SessionDescription { std::string type, sdp; };
EXPORT void* CSharp_new_RTCSessionDescription(void* desc) { return desc ? new SessionDescription(*(SessionDescription*)desc) : new SessionDescription(); }
EXPORT void CSharp_delete_RTCSessionDescription(void* p) { delete (SessionDescription*)p; }
EXPORT char* CSharp_RTCSessionDescription_type(void* p) { return ToCSharp(((SessionDescription*)p)->type); }
EXPORT char* CSharp_RTCSessionDescription_sdp(void* p) { return ToCSharp(((SessionDescription*)p)->sdp); }

static std::string JsonString(const std::string& s) {
  std::string out = "\"";
  for (char c : s) {
    switch (c) {
      case '"': out += "\\\""; break;
      case '\\': out += "\\\\"; break;
      case '\n': out += "\\n"; break;
      case '\r': out += "\\r"; break;
      default: out += c;
    }
  }
  return out + "\"";
}
// Reads the string value of "key" in a flat JSON object; false if there is none.
static bool JsonField(const std::string& json, const std::string& key, std::string& out) {
  size_t p = json.find("\"" + key + "\"");
  if (p == std::string::npos) return false;
  p = json.find(':', p + key.size() + 2);
  if (p == std::string::npos) return false;
  p = json.find('"', p);
  if (p == std::string::npos) return false;
  out.clear();
  for (size_t i = p + 1; i < json.size(); i++) {
    char c = json[i];
    if (c == '"') return true;
    if (c == '\\' && i + 1 < json.size()) {
      char e = json[++i];
      out += e == 'n' ? '\n' : e == 'r' ? '\r' : e;
    } else {
      out += c;
    }
  }
  return false;
}
EXPORT char* CSharp_RTCSessionDescription_ToJson(void* p) {
  SessionDescription* d = (SessionDescription*)p;
  return ToCSharp("{\"type\":" + JsonString(d->type) + ",\"sdp\":" + JsonString(d->sdp) + "}");
}
EXPORT void* CSharp_RTCSessionDescription_FromJson(const char* json) {
  std::string s = json ? json : "";
  SessionDescription d;
  if (!JsonField(s, "type", d.type) || !JsonField(s, "sdp", d.sdp)) return nullptr;
  return new SessionDescription(d);
}

// ---- directors ---------------------------------------------------------------------------------
struct FrameCallback { void (*onFrame)(void*) = nullptr; };
struct DataChannelObserver {
  void (*onOpen)() = nullptr; void (*onMessage)(void*) = nullptr; void (*onClose)() = nullptr; void (*onError)(const char*) = nullptr;
};
struct CreateObserver { void (*onSuccess)(void*) = nullptr; void (*onFailure)(const char*) = nullptr; };
struct SetObserver { void (*onSuccess)() = nullptr; void (*onFailure)(const char*) = nullptr; };
struct PCObserver {
  void (*signaling)(int) = nullptr; void (*iceConnection)(int) = nullptr; void (*gathering)(int) = nullptr;
  void (*candidate)(void*) = nullptr; void (*dataChannel)(void*) = nullptr; void (*addStream)(void*) = nullptr;
  void (*removeStream)(void*) = nullptr; void (*renegotiation)() = nullptr;
};
EXPORT void* CSharp_new_RTCFrameCallback() { return Born(new FrameCallback()); }
EXPORT void CSharp_delete_RTCFrameCallback(FrameCallback* p) { Die(p); }
EXPORT void CSharp_RTCFrameCallback_director_connect(FrameCallback* p, void (*a)(void*)) { p->onFrame = a; }
EXPORT void* CSharp_new_RTCDataChannelObserver() { return Born(new DataChannelObserver()); }
EXPORT void CSharp_delete_RTCDataChannelObserver(DataChannelObserver* p) { Die(p); }
EXPORT void CSharp_RTCDataChannelObserver_director_connect(DataChannelObserver* p, void (*a)(), void (*b)(void*), void (*c)(), void (*d)(const char*)) {
  p->onOpen = a; p->onMessage = b; p->onClose = c; p->onError = d;
}
EXPORT void* CSharp_new_RTCCreateSessionDescriptionObserver() { return Born(new CreateObserver()); }
EXPORT void CSharp_delete_RTCCreateSessionDescriptionObserver(CreateObserver* p) { Die(p); }
EXPORT void CSharp_RTCCreateSessionDescriptionObserver_director_connect(CreateObserver* p, void (*a)(void*), void (*b)(const char*)) {
  p->onSuccess = a; p->onFailure = b;
}
EXPORT void* CSharp_new_RTCSetSessionDescriptionObserver() { return Born(new SetObserver()); }
EXPORT void CSharp_delete_RTCSetSessionDescriptionObserver(SetObserver* p) { Die(p); }
EXPORT void CSharp_RTCSetSessionDescriptionObserver_director_connect(SetObserver* p, void (*a)(), void (*b)(const char*)) {
  p->onSuccess = a; p->onFailure = b;
}
EXPORT void* CSharp_new_RTCPeerConnectionObserver() { return Born(new PCObserver()); }
EXPORT void CSharp_delete_RTCPeerConnectionObserver(PCObserver* p) { Die(p); }
EXPORT void CSharp_RTCPeerConnectionObserver_director_connect(PCObserver* p, void (*a)(int), void (*b)(int), void (*c)(int),
    void (*d)(void*), void (*e)(void*), void (*f)(void*), void (*g)(void*), void (*h)()) {
  p->signaling = a; p->iceConnection = b; p->gathering = c; p->candidate = d;
  p->dataChannel = e; p->addStream = f; p->removeStream = g; p->renegotiation = h;
}
struct AudioCallback { void (*onData)(void*, int, int, unsigned int, unsigned int) = nullptr; };
EXPORT void* CSharp_new_RTCAudioCallback() { return Born(new AudioCallback()); }
EXPORT void CSharp_delete_RTCAudioCallback(AudioCallback* p) { Die(p); }
EXPORT void* CSharp_RTCAudioCallback_SWIGUpcast(void* p) { return p; }
EXPORT void CSharp_RTCAudioCallback_director_connect(AudioCallback* p, void (*a)(void*, int, int, unsigned int, unsigned int)) { p->onData = a; }
EXPORT unsigned int CSharp_RTCAudioCallback_CopyBuffer(AudioCallback*, const uint8_t* data, int bits, int, unsigned int channels,
    unsigned int frames, uint8_t* out, unsigned int length) {
  unsigned int n = std::min(length, (unsigned int)(bits / 8) * channels * frames);
  if (data && out && n) memcpy(out, data, n);
  return n;
}

// The observer, if it is still alive, kept from deletion while the result is held; read when the
// callback is made.
template <class T> static std::shared_ptr<T> Live(T* p) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  if (!p || !g_alive.count(p)) return nullptr;
  g_inCallbacks[p]++;
  return std::shared_ptr<T>(p, [](T* q) {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    if (--g_inCallbacks[q] > 0) return;
    g_inCallbacks.erase(q);
    if (!g_alive.count(q)) delete q;
  });
}

// ---- video frames ------------------------------------------------------------------------------
enum { kABGR = 4, kARGB = 5, kBGRA = 15, kRGBA = 16 };
struct VideoFrame { int width, height; std::vector<uint8_t> rgba; };  // memory order R, G, B, A
EXPORT void* CSharp_RTCVideoFrame_SWIGUpcast(void* p) { return p; }
EXPORT int CSharp_RTCVideoFrame_GetWidth(VideoFrame* f) { return f->width; }
EXPORT int CSharp_RTCVideoFrame_GetHeight(VideoFrame* f) { return f->height; }
EXPORT int CSharp_RTCVideoFrame_GetByteSize32Bit(VideoFrame* f) { return f->width * f->height * 4; }
EXPORT unsigned int CSharp_RTCVideoFrame_CalculateByteSize(VideoFrame* f, int type) {
  bool known = type == kABGR || type == kARGB || type == kBGRA || type == kRGBA;
  return known ? f->width * f->height * 4 : 0;
}
// Byte order of a pixel in the given libyuv type (ABGR: bytes R G B A; ARGB: B G R A; BGRA: A R G B;
// RGBA: A B G R), as indices into R G B A; null for other types.
static const int* ByteOrder(int type) {
  static const int orders[][4] = {{0, 1, 2, 3}, {2, 1, 0, 3}, {3, 0, 1, 2}, {3, 2, 1, 0}};
  return type == kABGR ? orders[0] : type == kARGB ? orders[1] : type == kBGRA ? orders[2] : type == kRGBA ? orders[3] : nullptr;
}
// Copies the pixels in the given type's order. Returns the bytes written, 0 if the buffer is too
// small or the type unknown.
EXPORT unsigned int CSharp_RTCVideoFrame_GetImageData(VideoFrame* f, int type, uint8_t* out, unsigned int length) {
  unsigned int size = CSharp_RTCVideoFrame_CalculateByteSize(f, type);
  if (size == 0 || length < size || out == nullptr) return 0;
  const int* order = ByteOrder(type);
  for (unsigned int i = 0; i < size; i += 4)
    for (int c = 0; c < 4; c++) out[i + c] = f->rgba[i + order[c]];
  return size;
}
EXPORT unsigned int CSharp_RTCVideoFrame_GetImageDataABGR(VideoFrame* f, uint8_t* out, unsigned int length) {
  return CSharp_RTCVideoFrame_GetImageData(f, kABGR, out, length);
}

// ---- custom video sources ----------------------------------------------------------------------
struct StreamCore;
struct VideoFormatPod { int width, height; long long interval; unsigned int fourcc; };
EXPORT void* CSharp_VideoFormat_SWIGUpcast(void* p) { return p; }
EXPORT int CSharp_VideoFormatPod_width_get(VideoFormatPod* p) { return p->width; }
EXPORT int CSharp_VideoFormatPod_height_get(VideoFormatPod* p) { return p->height; }
EXPORT long long CSharp_VideoFormatPod_interval_get(VideoFormatPod* p) { return p->interval; }
EXPORT unsigned int CSharp_VideoFormatPod_fourcc_get(VideoFormatPod* p) { return p->fourcc; }

// HLCustomVideoCapturer: frames pushed with UpdateFrame go to the stream it was started for.
struct CustomCapturer {
  int (*start)(VideoFormatPod*) = nullptr;
  void (*stop)() = nullptr;
  VideoFormatPod format{};
  std::weak_ptr<StreamCore> stream;
};
EXPORT void* CSharp_new_HLCustomVideoCapturer() { return Born(new CustomCapturer()); }
EXPORT void CSharp_delete_HLCustomVideoCapturer(CustomCapturer* c) { Die(c); }
EXPORT void CSharp_HLCustomVideoCapturer_director_connect(CustomCapturer* c, int (*start)(VideoFormatPod*), void (*stop)()) {
  c->start = start;
  c->stop = stop;
}

// HLVideoCapturerFactory: the application's device names and capturers.
struct CapturerFactory {
  StringVector* (*getVideoDevices)() = nullptr;
  CustomCapturer* (*create)(const char*) = nullptr;
};
EXPORT void* CSharp_new_HLVideoCapturerFactory() { return Born(new CapturerFactory()); }
EXPORT void CSharp_delete_HLVideoCapturerFactory(CapturerFactory* f) { Die(f); }
EXPORT void CSharp_HLVideoCapturerFactory_director_connect(CapturerFactory* f, StringVector* (*devices)(),
    CustomCapturer* (*create)(const char*)) {
  f->getVideoDevices = devices;
  f->create = create;
}
static StringVector DevicesOf(CapturerFactory* f) {
  StringVector* names = (Live(f) && f->getVideoDevices) ? f->getVideoDevices() : nullptr;
  return names ? *names : StringVector();
}

// ---- media streams -----------------------------------------------------------------------------
struct MediaStream;
struct StreamCore {
  ~StreamCore();
  CustomCapturer* capturer = nullptr;  // of a local stream from a custom video source
  int id = 0;
  bool video = false, audio = false, remote = false;
  int width = 0, height = 0;
  long frameCount = 0;
  double volume = 1.0;
  AudioOptions options;
  std::set<MediaStream*> sinks;
  std::set<AudioCallback*> audioCallbacks;
  std::vector<std::weak_ptr<StreamCore>> remotes;  // copies at the other side of joined connections
  std::weak_ptr<StreamCore> source;                // of a copy: the stream it copies
};

// A copy stops receiving the frames of its source.
static void Detach(const std::shared_ptr<StreamCore>& copy) {
  auto source = copy->source.lock();
  if (!source) return;
  auto& remotes = source->remotes;
  for (auto it = remotes.begin(); it != remotes.end();) {
    auto r = it->lock();
    it = (!r || r == copy) ? remotes.erase(it) : it + 1;
  }
}
// A capturer is stopped with its stream, unless it has been started for another stream since.
StreamCore::~StreamCore() {
  if (CustomCapturer* c = capturer)
    Post([c] {
      if (auto live = Live(c)) if (c->stream.expired() && c->stop) c->stop();
    });
}
struct MediaStream { std::shared_ptr<StreamCore> core; FrameCallback* callback = nullptr; };
static std::vector<std::weak_ptr<StreamCore>> g_localStreams;
static int g_nextId = 1;

struct AudioDeviceModule { bool speakerMute = false; };
struct Factory {
  StringVector devices{"Stand-in Camera"};
  std::vector<CapturerFactory*> external;
  AudioDeviceModule adm;
};
static const int kCameraMaxWidth = 1920, kCameraMaxHeight = 1080;

EXPORT void* CSharp_new_RTCPeerConnectionFactory() {
  std::lock_guard<std::mutex> lock(g_queueMutex);
  StartWorker();
  return new Factory();
}
EXPORT void CSharp_delete_RTCPeerConnectionFactory(Factory* f) { delete f; }
EXPORT unsigned int CSharp_RTCPeerConnectionFactory_Initialize(Factory*) { return 1; }
EXPORT void* CSharp_RTCPeerConnectionFactory_GetVideoDevices(Factory* f) {
  auto names = new StringVector(f->devices);
  for (CapturerFactory* x : f->external) {
    StringVector more = DevicesOf(x);
    names->insert(names->end(), more.begin(), more.end());
  }
  return names;
}
EXPORT void CSharp_RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1(Factory* f, CapturerFactory* x) { f->external.push_back(x); }

EXPORT void* CSharp_RTCPeerConnectionFactory_GetAudioDeviceModule(Factory* f) { return &f->adm; }
EXPORT void* CSharp_AudioDeviceModule_SWIGUpcast(void* p) { return p; }
EXPORT void* CSharp_RefCountedModule_SWIGUpcast(void* p) { return p; }
EXPORT int CSharp_AudioDeviceModule_SetSpeakerMute(AudioDeviceModule* m, unsigned int enable) {
  m->speakerMute = enable != 0;
  return 0;
}
EXPORT int CSharp_AudioDeviceModule_SpeakerMute(AudioDeviceModule* m, bool* enabled) {
  if (!enabled) return -1;
  *enabled = m->speakerMute;
  return 0;
}

// The capturer that an added factory gives for one of its device names; null if none does.
static CustomCapturer* CreateCapturer(Factory* f, const std::string& name) {
  for (CapturerFactory* x : f->external) {
    StringVector names = DevicesOf(x);
    if (std::find(names.begin(), names.end(), name) != names.end() && x->create)
      return Live(x->create(name.c_str())).get();
  }
  return nullptr;
}

// The size within min and max that is closest to the ideal one; 0 if there is none.
static int PickSize(int ideal, int minimum, int maximum, int cameraMax, int fallback) {
  int low = std::max(minimum, 1), high = maximum == -1 ? cameraMax : std::min(maximum, cameraMax);
  if (low > high) return 0;
  return std::min(std::max(ideal == -1 ? fallback : ideal, low), high);
}

EXPORT void* CSharp_RTCPeerConnectionFactory_CreateMediaStream__SWIG_1(Factory* f, MediaConstraints* c, AudioOptions* options) {
  auto core = std::make_shared<StreamCore>();
  core->audio = c->audio;
  core->video = c->video;
  if (options) core->options = *options;
  CustomCapturer* capturer = nullptr;
  if (c->video) {
    if (c->hasDevice && !c->videoDeviceName.empty() &&
        std::find(f->devices.begin(), f->devices.end(), c->videoDeviceName) == f->devices.end() &&
        !(capturer = CreateCapturer(f, c->videoDeviceName)))
      return nullptr;
    // a custom source takes any size
    core->width = PickSize(c->idealWidth, c->minWidth, c->maxWidth, capturer ? INT32_MAX : kCameraMaxWidth, 640);
    core->height = PickSize(c->idealHeight, c->minHeight, c->maxHeight, capturer ? INT32_MAX : kCameraMaxHeight, 480);
    if (core->width == 0 || core->height == 0) return nullptr;
  }
  if (capturer) {
    // 30 frames per second of the frame's own byte order, libyuv's FOURCC_ABGR
    capturer->format = VideoFormatPod{core->width, core->height, 1000000000LL / 30, 0x52474241};
    {
      std::lock_guard<std::recursive_mutex> lock(g_mutex);
      capturer->stream = core;
    }
    if (capturer->start && !capturer->start(&capturer->format)) return nullptr;
    core->capturer = capturer;
  }
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  core->id = g_nextId++;
  g_localStreams.push_back(core);
  return new MediaStream{core};
}
EXPORT void* CSharp_new_RTCMediaStream(std::shared_ptr<StreamCore>* ref, Factory*, unsigned int) { return new MediaStream{*ref}; }
EXPORT void CSharp_delete_RTCMediaStream(MediaStream* ms) {
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    ms->core->sinks.erase(ms);
  }
  delete ms;
}
EXPORT void CSharp_RTCMediaStream_RegisterFrameCallback(MediaStream* ms, FrameCallback* cb) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  ms->callback = cb;
  ms->core->sinks.insert(ms);
}
EXPORT void CSharp_RTCMediaStream_UnregisterFrameCallback(MediaStream* ms) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  ms->callback = nullptr;
  ms->core->sinks.erase(ms);
}
EXPORT void CSharp_RTCMediaStream_RegisterAudioCallback(MediaStream* ms, AudioCallback* cb) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  ms->core->audioCallbacks.insert(cb);
}
EXPORT void CSharp_RTCMediaStream_UnregisterAudioCallback(MediaStream* ms, AudioCallback* cb) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  ms->core->audioCallbacks.erase(cb);
}
EXPORT void CSharp_RTCMediaStream_SetVolume(MediaStream* ms, double volume) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  ms->core->volume = volume;
}

// The stand-in camera: a pattern that moves with every frame.
static std::shared_ptr<VideoFrame> CameraFrame(StreamCore& core) {
  auto frame = std::make_shared<VideoFrame>();
  frame->width = core.width;
  frame->height = core.height;
  frame->rgba.resize((size_t)core.width * core.height * 4);
  long n = core.frameCount++;
  for (int y = 0; y < core.height; y++) {
    uint8_t* row = &frame->rgba[(size_t)y * core.width * 4];
    for (int x = 0; x < core.width; x++) {
      row[x * 4] = (uint8_t)(x + n * 4);
      row[x * 4 + 1] = (uint8_t)(y + n * 2);
      row[x * 4 + 2] = (uint8_t)(n * 8);
      row[x * 4 + 3] = 255;
    }
  }
  return frame;
}

// The frame callbacks of a local stream and of its copies at the other side of joined connections.
static std::vector<FrameCallback*> FrameSinks(StreamCore& core) {
  std::vector<FrameCallback*> out;
  auto add = [&out](StreamCore& s) {
    for (MediaStream* ms : s.sinks)
      if (ms->callback) out.push_back(ms->callback);
  };
  add(core);
  for (auto& weak : core.remotes)
    if (auto remote = weak.lock()) add(*remote);
  return out;
}

static void DeliverFrame(const VideoFrame& frame, const std::vector<FrameCallback*>& callbacks) {
  for (FrameCallback* cb : callbacks)
    if (auto live = Live(cb)) if (cb->onFrame) cb->onFrame((void*)&frame);
}

// The stand-in microphone: every 10 ms, 10 ms of a 16-bit mono 440 Hz tone at 48 kHz, scaled by
// the volume of the sending stream and of its copy, to the audio callbacks of the copies.
static const int kSampleRate = 48000, kAudioFrames = kSampleRate / 100;
static long g_audioTicks = 0;
static void AudioTick() {
  std::vector<std::pair<std::shared_ptr<std::vector<int16_t>>, std::vector<AudioCallback*>>> deliveries;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    long start = g_audioTicks++ * kAudioFrames;
    for (auto& weak : g_localStreams) {
      auto core = weak.lock();
      if (!core || !core->audio) continue;
      for (auto& remoteWeak : core->remotes) {
        auto remote = remoteWeak.lock();
        if (!remote || remote->audioCallbacks.empty()) continue;
        auto pcm = std::make_shared<std::vector<int16_t>>(kAudioFrames);
        double gain = core->volume * remote->volume;
        for (int i = 0; i < kAudioFrames; i++)
          (*pcm)[i] = (int16_t)(8000 * gain * ((start + i) % 109 < 55 ? 1 : -1));
        deliveries.push_back({pcm, std::vector<AudioCallback*>(remote->audioCallbacks.begin(), remote->audioCallbacks.end())});
      }
    }
  }
  for (auto& d : deliveries)
    for (AudioCallback* cb : d.second)
      if (auto live = Live(cb)) if (cb->onData) cb->onData(d.first->data(), 16, kSampleRate, 1, kAudioFrames);
}

// Every frame interval: a frame of each camera to the callbacks of its stream and of its copies.
static void Tick() {
  std::vector<std::pair<std::shared_ptr<VideoFrame>, std::vector<FrameCallback*>>> deliveries;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    for (auto it = g_localStreams.begin(); it != g_localStreams.end();) {
      auto core = it->lock();
      if (!core) {
        it = g_localStreams.erase(it);
        continue;
      }
      ++it;
      if (!core->video || core->capturer) continue;
      auto callbacks = FrameSinks(*core);
      if (!callbacks.empty()) deliveries.push_back({CameraFrame(*core), callbacks});
    }
  }
  for (auto& d : deliveries) DeliverFrame(*d.first, d.second);
}

// A frame of a custom source to the callbacks of its stream and of the stream's copies.
EXPORT void CSharp_HLCustomVideoCapturer_UpdateFrame(CustomCapturer* c, int type, const uint8_t* data, unsigned int length,
    int width, int height) {
  const int* order = ByteOrder(type);
  if (!order || !data || width <= 0 || height <= 0 || length < (unsigned int)width * height * 4) return;
  auto frame = std::make_shared<VideoFrame>();
  frame->width = width;
  frame->height = height;
  frame->rgba.resize((size_t)width * height * 4);
  for (size_t i = 0; i < frame->rgba.size(); i += 4)
    for (int k = 0; k < 4; k++) frame->rgba[i + order[k]] = data[i + k];
  std::vector<FrameCallback*> callbacks;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    auto core = c->stream.lock();
    if (!core) return;
    callbacks = FrameSinks(*core);
  }
  Post([frame, callbacks] { DeliverFrame(*frame, callbacks); });
}

// ---- data channels -----------------------------------------------------------------------------
enum { kConnecting = 0, kOpen = 1, kClosed = 3 };
enum { kIceGatheringGathering = 1, kIceGatheringComplete = 2, kIceConnectionConnected = 2 };
struct Channel : std::enable_shared_from_this<Channel> {
  std::string label;
  int id = 0, state = kConnecting;
  DataChannelObserver* observer = nullptr;
  std::weak_ptr<Channel> partner;
};
struct ChannelHandle { std::shared_ptr<Channel> channel; };  // RTCDataChannel
struct DataBuffer { std::vector<uint8_t> data; };

EXPORT void* CSharp_DataChannelInterface_SWIGUpcast(void* p) { return p; }
EXPORT void* CSharp_new_DataChannelRef__SWIG_1(Channel* c) { return new std::shared_ptr<Channel>(c->shared_from_this()); }
EXPORT void CSharp_delete_DataChannelRef(std::shared_ptr<Channel>* ref) { delete ref; }
EXPORT void* CSharp_new_RTCDataChannel(std::shared_ptr<Channel>* ref) { return new ChannelHandle{*ref}; }
EXPORT void CSharp_RTCDataChannel_RegisterObserver(ChannelHandle* h, DataChannelObserver* o) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  h->channel->observer = o;
}
EXPORT void CSharp_RTCDataChannel_UnregisterObserver(ChannelHandle* h) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  h->channel->observer = nullptr;
}
EXPORT char* CSharp_RTCDataChannel_label(ChannelHandle* h) { return ToCSharp(h->channel->label); }
EXPORT int CSharp_RTCDataChannel_state(ChannelHandle* h) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  return h->channel->state;
}
EXPORT unsigned int CSharp_DataBuffer_size(DataBuffer* b) { return (unsigned int)b->data.size(); }
EXPORT unsigned int CSharp_DataBuffer_GetData(DataBuffer* b, uint8_t* out, unsigned int length) {
  unsigned int n = std::min(length, (unsigned int)b->data.size());
  if (out && n) memcpy(out, b->data.data(), n);
  return n;
}

static std::shared_ptr<DataChannelObserver> ObserverOf(const std::shared_ptr<Channel>& c) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  return Live(c->observer);
}
static void PostClose(std::shared_ptr<Channel> c) {
  Post([c] { if (auto o = ObserverOf(c)) if (o->onClose) o->onClose(); });
}
// Closes the channel and its partner.
static void CloseChannel(const std::shared_ptr<Channel>& c) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  if (c->state == kClosed) return;
  c->state = kClosed;
  PostClose(c);
  auto partner = c->partner.lock();
  if (partner && partner->state != kClosed) {
    partner->state = kClosed;
    PostClose(partner);
  }
}
EXPORT void CSharp_RTCDataChannel_Close(ChannelHandle* h) { CloseChannel(h->channel); }
EXPORT void CSharp_delete_RTCDataChannel(ChannelHandle* h) {
  CloseChannel(h->channel);
  delete h;
}
EXPORT void CSharp_RTCDataChannel_Send(ChannelHandle* h, const uint8_t* bytes, unsigned int offset, unsigned int length) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  auto partner = h->channel->partner.lock();
  if (h->channel->state != kOpen || !partner || partner->state != kOpen) return;
  auto buffer = std::make_shared<DataBuffer>();
  buffer->data.assign(bytes + offset, bytes + offset + length);
  Post([partner, buffer] { if (auto o = ObserverOf(partner)) if (o->onMessage) o->onMessage(buffer.get()); });
}

// ---- peer connections --------------------------------------------------------------------------
struct PeerConnection : std::enable_shared_from_this<PeerConnection> {
  int id = 0;
  Factory* factory = nullptr;
  PCObserver* observer = nullptr;
  SessionDescription local, remote;
  bool hasLocal = false, hasRemote = false, closed = false;
  std::weak_ptr<PeerConnection> partner;
  std::vector<std::shared_ptr<Channel>> channels;
  std::vector<std::shared_ptr<StreamCore>> localStreams;
  std::map<StreamCore*, std::shared_ptr<StreamCore>> remoteStreams;  // by the partner's local stream
};
struct PeerConnectionHandle { std::shared_ptr<PeerConnection> pc; };  // RTCPeerConnection
static std::map<int, std::weak_ptr<PeerConnection>> g_connections;

static std::shared_ptr<PCObserver> ObserverOf(const std::shared_ptr<PeerConnection>& pc) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  return Live(pc->observer);
}

EXPORT void* CSharp_RTCPeerConnectionFactory_CreatePeerConnection(Factory* f, RTCConfiguration*) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  auto pc = std::make_shared<PeerConnection>();
  pc->id = g_nextId++;
  pc->factory = f;
  g_connections[pc->id] = pc;
  return new PeerConnectionHandle{pc};
}
EXPORT void* CSharp_RTCPeerConnection_GetFactory(PeerConnectionHandle* h) { return h->pc->factory; }
EXPORT void* CSharp_RTCPeerConnection_GetInternal(PeerConnectionHandle* h) { return h->pc.get(); }
EXPORT void* CSharp_PeerConnectionInterface_SWIGUpcast(void* p) { return p; }
EXPORT void* CSharp_PeerConnectionInterface_local_description(PeerConnection* pc) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  return pc->hasLocal ? &pc->local : nullptr;
}
EXPORT void CSharp_RTCPeerConnection_RegisterObserver(PeerConnectionHandle* h, PCObserver* o) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  h->pc->observer = o;
}
EXPORT void CSharp_RTCPeerConnection_UnregisterObserver(PeerConnectionHandle* h) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  h->pc->observer = nullptr;
}
EXPORT void* CSharp_RTCPeerConnection_CreateDataChannel(PeerConnectionHandle* h, const char* label, DataChannelInit*) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  auto c = std::make_shared<Channel>();
  c->label = label ? label : "";
  c->id = (int)h->pc->channels.size();
  h->pc->channels.push_back(c);
  return new ChannelHandle{c};
}

// The description names the connection that made it, its channels and its streams.
static std::string MakeSdp(PeerConnection& pc) {
  std::ostringstream sdp;
  sdp << "v=0\r\no=- " << pc.id << " 1 IN IP4 127.0.0.1\r\ns=stand-in\r\nt=0 0\r\na=connection:" << pc.id << "\r\n";
  for (auto& c : pc.channels) sdp << "a=channel:" << c->label << "\r\n";
  for (auto& s : pc.localStreams) sdp << "a=stream:" << s->id << "\r\n";
  return sdp.str();
}
// The id of the connection a description names, or 0.
static int NamedConnection(const SessionDescription& d) {
  size_t p = d.sdp.find("a=connection:");
  if (p == std::string::npos || (d.type != "offer" && d.type != "answer")) return 0;
  return atoi(d.sdp.c_str() + p + 13);
}

static void CreateDescription(PeerConnectionHandle* h, CreateObserver* o, const char* type) {
  auto pc = h->pc;
  std::string t = type;
  Post([pc, o, t] {
    std::string error;
    SessionDescription* desc = nullptr;
    {
      std::lock_guard<std::recursive_mutex> lock(g_mutex);
      if (pc->closed) error = "The connection is closed.";
      else if (t == "answer" && !(pc->hasRemote && pc->remote.type == "offer")) error = "No remote offer to answer.";
      else desc = new SessionDescription{t, MakeSdp(*pc)};
    }
    auto live = Live(o);
    if (!live) { delete desc; return; }
    if (desc) { if (o->onSuccess) o->onSuccess(desc); else delete desc; }
    else if (o->onFailure) o->onFailure(error.c_str());
  });
}
EXPORT void CSharp_RTCPeerConnection_CreateOffer(PeerConnectionHandle* h, CreateObserver* o, OfferAnswerOptions*) { CreateDescription(h, o, "offer"); }
EXPORT void CSharp_RTCPeerConnection_CreateAnswer(PeerConnectionHandle* h, CreateObserver* o, OfferAnswerOptions*) { CreateDescription(h, o, "answer"); }

static void PostSetResult(SetObserver* o, std::string error) {
  Post([o, error] {
    auto live = Live(o);
    if (!live) return;
    if (error.empty()) { if (o->onSuccess) o->onSuccess(); }
    else if (o->onFailure) o->onFailure(error.c_str());
  });
}

static void Join(std::shared_ptr<PeerConnection> a, std::shared_ptr<PeerConnection> b);

// Joins the connection with the one its remote description names, once both have set an offer
// and its answer.
static void TryJoin(std::shared_ptr<PeerConnection> pc) {
  std::shared_ptr<PeerConnection> other;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    if (pc->closed || !pc->hasLocal || !pc->hasRemote) return;
    auto it = g_connections.find(NamedConnection(pc->remote));
    if (it == g_connections.end()) return;
    other = it->second.lock();
    if (!other || other->closed || !other->hasLocal || !other->hasRemote) return;
    if (NamedConnection(other->remote) != pc->id || NamedConnection(pc->local) != pc->id) return;
    if (pc->local.type == pc->remote.type) return;
  }
  Join(pc, other);
}

EXPORT void CSharp_RTCPeerConnection_SetLocalDescription(PeerConnectionHandle* h, SessionDescription* d, SetObserver* o) {
  auto pc = h->pc;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    if (pc->closed || !d || NamedConnection(*d) != pc->id) {
      PostSetResult(o, "Invalid local description.");
      return;
    }
    pc->local = *d;
    pc->hasLocal = true;
  }
  PostSetResult(o, "");
  Post([pc] {
    if (auto ob = ObserverOf(pc)) if (ob->gathering) ob->gathering(kIceGatheringGathering);
    if (auto ob = ObserverOf(pc)) if (ob->gathering) ob->gathering(kIceGatheringComplete);
    TryJoin(pc);
  });
}
EXPORT void CSharp_RTCPeerConnection_SetRemoteDescription(PeerConnectionHandle* h, SessionDescription* d, SetObserver* o) {
  auto pc = h->pc;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    if (pc->closed || !d || NamedConnection(*d) == 0) {
      PostSetResult(o, "Malformed remote description.");
      return;
    }
    pc->remote = *d;
    pc->hasRemote = true;
  }
  PostSetResult(o, "");
  Post([pc] { TryJoin(pc); });
}
EXPORT unsigned int CSharp_RTCPeerConnection_AddIceCandidate(PeerConnectionHandle*, void*) { return 1; }

// Brings b's copies of a's local streams up to date. Returns the callbacks to make.
static void SyncStreams(const std::shared_ptr<PeerConnection>& a, const std::shared_ptr<PeerConnection>& b,
                        std::vector<std::function<void()>>& calls) {
  for (auto& local : a->localStreams) {
    if (b->remoteStreams.count(local.get())) continue;
    auto copy = std::make_shared<StreamCore>();
    copy->id = g_nextId++;
    copy->remote = true;
    copy->video = local->video;
    copy->audio = local->audio;
    copy->width = local->width;
    copy->height = local->height;
    copy->source = local;
    local->remotes.push_back(copy);
    b->remoteStreams[local.get()] = copy;
    calls.push_back([b, copy] {
      auto ref = new std::shared_ptr<StreamCore>(copy);
      if (auto o = ObserverOf(b)) if (o->addStream) o->addStream(ref);
      delete ref;
    });
  }
  for (auto it = b->remoteStreams.begin(); it != b->remoteStreams.end();) {
    bool kept = false;
    for (auto& local : a->localStreams) kept = kept || local.get() == it->first;
    if (kept) { ++it; continue; }
    auto copy = it->second;
    Detach(copy);
    it = b->remoteStreams.erase(it);
    calls.push_back([b, copy] {
      auto ref = new std::shared_ptr<StreamCore>(copy);
      if (auto o = ObserverOf(b)) if (o->removeStream) o->removeStream(ref);
      delete ref;
    });
  }
}

// Runs on the worker thread: the channels of each side appear at the other and open, and the
// streams of each side appear at the other.
static void Join(std::shared_ptr<PeerConnection> a, std::shared_ptr<PeerConnection> b) {
  std::vector<std::function<void()>> calls;
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    bool first = a->partner.lock() != b;
    a->partner = b;
    b->partner = a;
    if (first) {
      for (auto pc : {a, b})
        calls.push_back([pc] { if (auto o = ObserverOf(pc)) if (o->iceConnection) o->iceConnection(kIceConnectionConnected); });
    }
    std::vector<std::shared_ptr<Channel>> opened;
    for (auto pair : {std::make_pair(a, b), std::make_pair(b, a)}) {
      auto from = pair.first, to = pair.second;
      for (auto& c : std::vector<std::shared_ptr<Channel>>(from->channels)) {
        if (c->state != kConnecting || !c->partner.expired()) continue;
        auto twin = std::make_shared<Channel>();
        twin->label = c->label;
        twin->id = c->id;
        c->partner = twin;
        twin->partner = c;
        to->channels.push_back(twin);
        calls.push_back([to, twin] { if (auto o = ObserverOf(to)) if (o->dataChannel) o->dataChannel(twin.get()); });
        opened.push_back(c);
        opened.push_back(twin);
      }
    }
    for (auto& c : opened) c->state = kOpen;
    SyncStreams(a, b, calls);
    SyncStreams(b, a, calls);
    for (auto& c : opened) calls.push_back([c] { if (auto o = ObserverOf(c)) if (o->onOpen) o->onOpen(); });
  }
  for (auto& call : calls) call();
}

static void ClosePeerConnection(const std::shared_ptr<PeerConnection>& pc) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  if (pc->closed) return;
  pc->closed = true;
  for (auto& c : pc->channels) CloseChannel(c);
  for (auto& entry : pc->remoteStreams) Detach(entry.second);
  if (auto partner = pc->partner.lock()) {
    for (auto& local : pc->localStreams) {
      auto it = partner->remoteStreams.find(local.get());
      if (it == partner->remoteStreams.end()) continue;
      Detach(it->second);
      partner->remoteStreams.erase(it);
    }
  }
}
EXPORT void CSharp_RTCPeerConnection_Close(PeerConnectionHandle* h) { ClosePeerConnection(h->pc); }
EXPORT void CSharp_delete_RTCPeerConnection(PeerConnectionHandle* h) {
  ClosePeerConnection(h->pc);
  {
    std::lock_guard<std::recursive_mutex> lock(g_mutex);
    g_connections.erase(h->pc->id);
  }
  delete h;
}
// A stream added to or removed from a joined connection reaches the other side.
static void PostSyncStreams(std::shared_ptr<PeerConnection> pc) {
  Post([pc] {
    std::vector<std::function<void()>> calls;
    {
      std::lock_guard<std::recursive_mutex> lock(g_mutex);
      auto partner = pc->partner.lock();
      if (!partner || pc->closed) return;
      SyncStreams(pc, partner, calls);
    }
    for (auto& call : calls) call();
  });
}
EXPORT void CSharp_RTCPeerConnection_AddStream(PeerConnectionHandle* h, MediaStream* ms) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  auto& streams = h->pc->localStreams;
  if (!ms || std::find(streams.begin(), streams.end(), ms->core) != streams.end()) return;
  streams.push_back(ms->core);
  PostSyncStreams(h->pc);
}
EXPORT void CSharp_RTCPeerConnection_RemoveStream(PeerConnectionHandle* h, MediaStream* ms) {
  std::lock_guard<std::recursive_mutex> lock(g_mutex);
  auto& streams = h->pc->localStreams;
  auto it = ms ? std::find(streams.begin(), streams.end(), ms->core) : streams.end();
  if (it == streams.end()) return;
  streams.erase(it);
  PostSyncStreams(h->pc);
}

// At exit the worker stops before the objects it uses are destroyed (in reverse order of definition).
static struct WorkerStop {
  ~WorkerStop() {
    {
      std::lock_guard<std::mutex> lock(g_queueMutex);
      g_stopping = true;
    }
    g_queueCv.notify_one();
    if (g_worker.joinable()) g_worker.join();
  }
} g_workerStop;
