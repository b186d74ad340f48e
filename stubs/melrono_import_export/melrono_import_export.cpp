// Stand-in for the SDK's native library melrono_import_export, which cannot be had here.
// It exports the CSharp_* entries that the add-in's binding reaches, keeps what the calls hand it,
// and writes it as a plain-text scene file: this is NOT the real project-file format.
// Errors are parked as pending managed exceptions through the callbacks the binding registers.
#include <cstdio>
#include <map>
#include <string>
#include <vector>

namespace {

typedef void (*ExceptionCallback)(const char *message);
typedef void (*ExceptionArgumentCallback)(const char *message, const char *paramName);
typedef char *(*StringCallback)(const char *text);
typedef void *(*WStringCallback)(const char16_t *text);

ExceptionCallback applicationException = nullptr;
ExceptionArgumentCallback argumentException = nullptr;
ExceptionArgumentCallback argumentNullException = nullptr;
ExceptionArgumentCallback argumentOutOfRangeException = nullptr;
StringCallback stringCallback = nullptr;
WStringCallback wstringCallback = nullptr;

// true when the object is missing: an argument-null exception is then pending
bool isNull(const void *object, const char *message) {
  if (object) return false;
  if (argumentNullException) argumentNullException(message, nullptr);
  return true;
}

std::string toUtf8(const char16_t *text) {
  std::string out;
  for (; text && *text; ++text) {
    unsigned int c = *text;
    if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000) {
      c = 0x10000 + ((c - 0xD800) << 10) + (text[1] - 0xDC00);
      ++text;
    }
    if (c < 0x80) {
      out += char(c);
    } else if (c < 0x800) {
      out += char(0xC0 | (c >> 6));
      out += char(0x80 | (c & 0x3F));
    } else if (c < 0x10000) {
      out += char(0xE0 | (c >> 12));
      out += char(0x80 | ((c >> 6) & 0x3F));
      out += char(0x80 | (c & 0x3F));
    } else {
      out += char(0xF0 | (c >> 18));
      out += char(0x80 | ((c >> 12) & 0x3F));
      out += char(0x80 | ((c >> 6) & 0x3F));
      out += char(0x80 | (c & 0x3F));
    }
  }
  return out;
}

struct String { std::string text; };
struct ID { int value = 0; };  // 0: no object
struct Color { float red = 0, green = 0, blue = 0; };
struct Material { bool hasDiffuse = false, hasTransmission = false; Color diffuse, transmission; };
struct Transform { float m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1}; };  // column-major
struct Point { float x = 0, y = 0, z = 0; };
struct PointArray { std::vector<Point> points; };
struct IntArray { std::vector<int> values; };
struct Polyline { std::vector<Point> points; };
struct Shell { std::vector<Point> vertices; std::vector<int> faces; };  // count, then that many indices
struct Include { int entity = 0; };
struct Camera { Point position, up, forwards; int projection = 0; };
struct Viewpoint {
  std::string name;
  bool isViewpoint = false, isFocusTime = false, hasCamera = false;
  Camera camera;
  std::vector<int> planes;
};
struct CuttingPlane { std::string name; Transform transform; bool showManipulator = true; };
struct Progress { std::string name; int lower = 0, upper = 0, position = 0; std::string label; };
struct Log { std::vector<std::string> lines; };

struct Field { int id; int type; std::string name, uid; };
struct Entity {
  int id = 0;
  bool named = false;
  std::string name, uid;
  bool hasTransform = false, hasMaterial = false, workspace = false;
  Transform transform;
  Material material;
  std::vector<Polyline> polylines;
  std::vector<Shell> shells;
  std::vector<int> includes;
  std::vector<std::pair<int, std::string>> fieldValues;  // field ID, value as written
  std::vector<int> children;
};

struct Importer {
  int units = 0;
  std::vector<std::string> textureLocations;
  bool hasCamera = false;
  Camera camera;
  std::vector<std::pair<int, CuttingPlane>> planes;
  std::vector<std::pair<int, Viewpoint>> viewpoints;
  std::vector<Field> fields;
  std::map<int, Entity> entities;
  std::vector<int> roots, library;   // top-level entities of the scene and of the include library
  std::vector<int> open;             // the open entities, innermost last
  std::vector<size_t> libraryBases;  // depth of `open` when the include library was opened
  int nextId = 1;

  Entity *current() { return open.empty() ? nullptr : &entities[open.back()]; }

  const Field *field(int id) const {
    for (const Field &f : fields)
      if (f.id == id) return &f;
    return nullptr;
  }

  int openEntity(bool named, const std::string &name, const std::string &uid) {
    Entity entity;
    entity.id = nextId++;
    entity.named = named;
    entity.name = name;
    entity.uid = uid;
    if (!libraryBases.empty() && open.size() == libraryBases.back())
      library.push_back(entity.id);
    else if (open.empty())
      roots.push_back(entity.id);
    else
      current()->children.push_back(entity.id);
    entities[entity.id] = entity;
    open.push_back(entity.id);
    return entity.id;
  }

  bool setFieldValue(const ID &id, const std::string &value) {
    Entity *entity = current();
    if (!entity || !field(id.value)) return false;
    for (auto &fieldValue : entity->fieldValues)
      if (fieldValue.first == id.value) {
        fieldValue.second = value;
        return true;
      }
    entity->fieldValues.push_back(std::make_pair(id.value, value));
    return true;
  }
};

ID *newID(int value) {
  ID *id = new ID;
  id->value = value;
  return id;
}

std::string number(float value) {
  char buffer[32];
  std::snprintf(buffer, sizeof buffer, "%g", value);
  return buffer;
}

std::string point(const Point &p) { return "(" + number(p.x) + " " + number(p.y) + " " + number(p.z) + ")"; }
std::string color(const Color &c) { return "(" + number(c.red) + " " + number(c.green) + " " + number(c.blue) + ")"; }
std::string quoted(const std::string &text) { return "\"" + text + "\""; }

std::string matrix(const Transform &t) {
  std::string out = "[";
  for (int i = 0; i < 16; ++i) out += (i ? " " : "") + number(t.m[i]);
  return out + "]";
}

std::string camera(const Camera &c) {
  return "position " + point(c.position) + " up " + point(c.up) + " forwards " + point(c.forwards) +
         " projection " + (c.projection == 0 ? "perspective" : "isometric");
}

const char *unitNames[] = {"unknown", "millimeters", "centimeters", "meters", "inches", "feet", "nanometers",
                           "micrometers", "milliinches", "miles", "kilometers", "microinches", "mils", "yards",
                           "angstrom", "microns", "decimeters", "dekameters", "hectometers", "gigameters",
                           "astronomical"};
const char *fieldTypeNames[] = {"integer", "float", "string", "start-date", "bool", "finish-date"};

void writeEntity(FILE *file, const Importer &importer, int id, int depth) {
  const Entity &e = importer.entities.at(id);
  std::string indent(2 * depth, ' ');
  std::fprintf(file, "%sentity #%d", indent.c_str(), e.id);
  if (e.named) std::fprintf(file, " %s uid %s", quoted(e.name).c_str(), quoted(e.uid).c_str());
  std::fprintf(file, "\n");
  indent += "  ";
  if (e.hasTransform) std::fprintf(file, "%stransform %s\n", indent.c_str(), matrix(e.transform).c_str());
  if (e.hasMaterial) {
    std::fprintf(file, "%smaterial", indent.c_str());
    if (e.material.hasDiffuse) std::fprintf(file, " diffuse %s", color(e.material.diffuse).c_str());
    if (e.material.hasTransmission) std::fprintf(file, " transmission %s", color(e.material.transmission).c_str());
    std::fprintf(file, "\n");
  }
  for (const Polyline &polyline : e.polylines) {
    std::fprintf(file, "%spolyline", indent.c_str());
    for (const Point &p : polyline.points) std::fprintf(file, " %s", point(p).c_str());
    std::fprintf(file, "\n");
  }
  for (const Shell &shell : e.shells) {
    std::fprintf(file, "%sshell vertices", indent.c_str());
    for (const Point &p : shell.vertices) std::fprintf(file, " %s", point(p).c_str());
    std::fprintf(file, " faces");
    for (size_t i = 0; i < shell.faces.size(); i += shell.faces[i] + 1) {
      std::string face;
      for (int k = 1; k <= shell.faces[i] && i + k < shell.faces.size(); ++k) face += (k > 1 ? " " : "") + std::to_string(shell.faces[i + k]);
      std::fprintf(file, " (%s)", face.c_str());
    }
    std::fprintf(file, "\n");
  }
  for (int include : e.includes) std::fprintf(file, "%sinclude #%d\n", indent.c_str(), include);
  for (const auto &value : e.fieldValues)
    std::fprintf(file, "%sfield %s = %s\n", indent.c_str(), quoted(importer.field(value.first)->name).c_str(), value.second.c_str());
  if (e.workspace) std::fprintf(file, "%sworkspace\n", indent.c_str());
  for (int child : e.children) writeEntity(file, importer, child, depth + 1);
}

bool writeScene(const Importer &importer, const std::string &fileName) {
  FILE *file = std::fopen(fileName.c_str(), "w");
  if (!file) return false;
  std::fprintf(file, "# plain-text scene written by the stand-in for the SDK library; not the project-file format\n");
  std::fprintf(file, "units %s\n", importer.units >= 0 && importer.units <= 20 ? unitNames[importer.units] : "unknown");
  for (const std::string &location : importer.textureLocations) std::fprintf(file, "texture-location %s\n", quoted(location).c_str());
  if (importer.hasCamera) std::fprintf(file, "camera %s\n", camera(importer.camera).c_str());
  for (const auto &plane : importer.planes)
    std::fprintf(file, "cutting-plane #%d %s transform %s show-manipulator %s\n", plane.first, quoted(plane.second.name).c_str(),
                 matrix(plane.second.transform).c_str(), plane.second.showManipulator ? "yes" : "no");
  for (const auto &entry : importer.viewpoints) {
    const Viewpoint &v = entry.second;
    std::fprintf(file, "viewpoint #%d %s is-viewpoint %s is-focus-time %s", entry.first, quoted(v.name).c_str(),
                 v.isViewpoint ? "yes" : "no", v.isFocusTime ? "yes" : "no");
    if (v.hasCamera) std::fprintf(file, " camera %s", camera(v.camera).c_str());
    std::fprintf(file, " planes");
    for (int plane : v.planes) std::fprintf(file, " #%d", plane);
    std::fprintf(file, "\n");
  }
  for (const Field &f : importer.fields)
    std::fprintf(file, "user-field #%d %s %s uid %s\n", f.id, f.type >= 0 && f.type <= 5 ? fieldTypeNames[f.type] : "unknown",
                 quoted(f.name).c_str(), quoted(f.uid).c_str());
  std::fprintf(file, "include-library\n");
  for (int id : importer.library) writeEntity(file, importer, id, 1);
  std::fprintf(file, "entities\n");
  for (int id : importer.roots) writeEntity(file, importer, id, 1);
  return std::fclose(file) == 0;
}

}  // namespace

extern "C" {

// registration of the binding's callbacks

void SWIGRegisterExceptionCallbacks_melrono_import_export(ExceptionCallback application) {
  applicationException = application;
}

void SWIGRegisterExceptionArgumentCallbacks_melrono_import_export(ExceptionArgumentCallback argument,
                                                                   ExceptionArgumentCallback argumentNull,
                                                                   ExceptionArgumentCallback argumentOutOfRange) {
  argumentException = argument;
  argumentNullException = argumentNull;
  argumentOutOfRangeException = argumentOutOfRange;
}

void SWIGRegisterStringCallback_melrono_import_export(StringCallback callback) { stringCallback = callback; }

void SWIGRegisterWStringCallback_melrono_import_export(WStringCallback callback) { wstringCallback = callback; }

// value objects

void *CSharp_new_CMelronoString__SWIG_0() { return new String; }
void *CSharp_new_CMelronoString__SWIG_1(const char16_t *text) { return new String{toUtf8(text)}; }
void CSharp_delete_CMelronoString(void *self) { delete static_cast<String *>(self); }

void *CSharp_new_CMelronoID() { return new ID; }
bool CSharp_CMelronoID_isValid(void *self) { return static_cast<ID *>(self)->value > 0; }
bool CSharp_CMelronoID_isNULL(void *self) { return static_cast<ID *>(self)->value == 0; }
void CSharp_delete_CMelronoID(void *self) { delete static_cast<ID *>(self); }

void *CSharp_new_CMelronoInclude__SWIG_1(void *entityID) {
  if (isNull(entityID, "CMelronoID const & type is null")) return nullptr;
  return new Include{static_cast<ID *>(entityID)->value};
}
void CSharp_delete_CMelronoInclude(void *self) { delete static_cast<Include *>(self); }

void *CSharp_new_CMelronoColorRGB__SWIG_2(float red, float green, float blue) { return new Color{red, green, blue}; }
void CSharp_delete_CMelronoColorRGB(void *self) { delete static_cast<Color *>(self); }

void *CSharp_new_CMelronoMaterial__SWIG_0() { return new Material; }
void CSharp_CMelronoMaterial_setDiffuse(void *self, void *color) {
  if (isNull(color, "CMelronoColorRGB const & type is null")) return;
  static_cast<Material *>(self)->diffuse = *static_cast<Color *>(color);
  static_cast<Material *>(self)->hasDiffuse = true;
}
void CSharp_CMelronoMaterial_setTransmission(void *self, void *color) {
  if (isNull(color, "CMelronoColorRGB const & type is null")) return;
  static_cast<Material *>(self)->transmission = *static_cast<Color *>(color);
  static_cast<Material *>(self)->hasTransmission = true;
}
void CSharp_delete_CMelronoMaterial(void *self) { delete static_cast<Material *>(self); }

void *CSharp_new_CMelronoTransform__SWIG_0() { return new Transform; }
void *CSharp_new_CMelronoTransform__SWIG_2(float m0, float m1, float m2, float m3, float m4, float m5, float m6, float m7,
                                           float m8, float m9, float m10, float m11, float m12, float m13, float m14,
                                           float m15) {
  return new Transform{{m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15}};
}
void CSharp_delete_CMelronoTransform(void *self) { delete static_cast<Transform *>(self); }

void *CSharp_new_CMelronoPoint3D__SWIG_2(float x, float y, float z) { return new Point{x, y, z}; }
void CSharp_delete_CMelronoPoint3D(void *self) { delete static_cast<Point *>(self); }

void *CSharp_new_CMelronoPoint3DArray__SWIG_0() { return new PointArray; }
void CSharp_CMelronoPoint3DArray_SetSize(void *self, int size) {
  if (size < 0) {
    if (argumentOutOfRangeException) argumentOutOfRangeException("size is negative", "nNewSize");
    return;
  }
  static_cast<PointArray *>(self)->points.resize(size);
}
void CSharp_CMelronoPoint3DArray_set(void *self, int index, void *point) {
  if (isNull(point, "CMelronoPoint3D const & type is null")) return;
  std::vector<Point> &points = static_cast<PointArray *>(self)->points;
  if (index < 0 || index >= int(points.size())) {
    if (argumentOutOfRangeException) argumentOutOfRangeException("index is outside the array", "index");
    return;
  }
  points[index] = *static_cast<Point *>(point);
}
void CSharp_delete_CMelronoPoint3DArray(void *self) { delete static_cast<PointArray *>(self); }

void *CSharp_new_CMelronoIntArray__SWIG_0() { return new IntArray; }
void CSharp_CMelronoIntArray_Add(void *self, int value) { static_cast<IntArray *>(self)->values.push_back(value); }
void CSharp_delete_CMelronoIntArray(void *self) { delete static_cast<IntArray *>(self); }

void *CSharp_new_CMelronoPolyline__SWIG_1(void *first, void *second) {
  if (isNull(first, "CMelronoPoint3D const & type is null") || isNull(second, "CMelronoPoint3D const & type is null")) return nullptr;
  return new Polyline{{*static_cast<Point *>(first), *static_cast<Point *>(second)}};
}
void *CSharp_new_CMelronoPolyline__SWIG_2(void *vertices) {
  if (isNull(vertices, "CMelronoPoint3DArray const & type is null")) return nullptr;
  return new Polyline{static_cast<PointArray *>(vertices)->points};
}
void CSharp_delete_CMelronoPolyline(void *self) { delete static_cast<Polyline *>(self); }

void *CSharp_new_CMelronoShell__SWIG_1(void *vertices, void *faces) {
  if (isNull(vertices, "CMelronoPoint3DArray const & type is null") || isNull(faces, "CMelronoIntArray const & type is null"))
    return nullptr;
  return new Shell{static_cast<PointArray *>(vertices)->points, static_cast<IntArray *>(faces)->values};
}
void CSharp_delete_CMelronoShell(void *self) { delete static_cast<Shell *>(self); }

void *CSharp_new_CMelronoViewpointCamera__SWIG_0() { return new Camera; }
void CSharp_CMelronoViewpointCamera_setPosition(void *self, void *p) {
  if (!isNull(p, "CMelronoPoint3D const & type is null")) static_cast<Camera *>(self)->position = *static_cast<Point *>(p);
}
void CSharp_CMelronoViewpointCamera_setUp(void *self, void *p) {
  if (!isNull(p, "CMelronoPoint3D const & type is null")) static_cast<Camera *>(self)->up = *static_cast<Point *>(p);
}
void CSharp_CMelronoViewpointCamera_setForwards(void *self, void *p) {
  if (!isNull(p, "CMelronoPoint3D const & type is null")) static_cast<Camera *>(self)->forwards = *static_cast<Point *>(p);
}
void CSharp_CMelronoViewpointCamera_setProjectionMode(void *self, int mode) { static_cast<Camera *>(self)->projection = mode; }
void CSharp_delete_CMelronoViewpointCamera(void *self) { delete static_cast<Camera *>(self); }

void *CSharp_new_CMelronoViewpoint__SWIG_0() { return new Viewpoint; }
void CSharp_CMelronoViewpoint_setName(void *self, void *name) {
  if (!isNull(name, "CMelronoString const & type is null")) static_cast<Viewpoint *>(self)->name = static_cast<String *>(name)->text;
}
void CSharp_CMelronoViewpoint_setIsViewpoint(void *self, int value) { static_cast<Viewpoint *>(self)->isViewpoint = value != 0; }
void CSharp_CMelronoViewpoint_setIsFocusTime(void *self, int value) { static_cast<Viewpoint *>(self)->isFocusTime = value != 0; }
void CSharp_CMelronoViewpoint_setViewpoint(void *self, void *camera) {
  if (isNull(camera, "CMelronoViewpointCamera const & type is null")) return;
  static_cast<Viewpoint *>(self)->camera = *static_cast<Camera *>(camera);
  static_cast<Viewpoint *>(self)->hasCamera = true;
}
void CSharp_CMelronoViewpoint_addCuttingPlaneID(void *self, void *id) {
  if (!isNull(id, "CMelronoID const & type is null")) static_cast<Viewpoint *>(self)->planes.push_back(static_cast<ID *>(id)->value);
}
void CSharp_delete_CMelronoViewpoint(void *self) { delete static_cast<Viewpoint *>(self); }

void *CSharp_new_CMelronoCuttingPlane__SWIG_0() { return new CuttingPlane; }
void CSharp_CMelronoCuttingPlane_setName(void *self, void *name) {
  if (!isNull(name, "CMelronoString const & type is null")) static_cast<CuttingPlane *>(self)->name = static_cast<String *>(name)->text;
}
void CSharp_CMelronoCuttingPlane_setTransform(void *self, void *transform) {
  if (!isNull(transform, "CMelronoTransform const & type is null"))
    static_cast<CuttingPlane *>(self)->transform = *static_cast<Transform *>(transform);
}
void CSharp_CMelronoCuttingPlane_setShowManipulator(void *self, int show) { static_cast<CuttingPlane *>(self)->showManipulator = show != 0; }
void CSharp_delete_CMelronoCuttingPlane(void *self) { delete static_cast<CuttingPlane *>(self); }

// progress: each change is kept and printed as one line on standard error
void *CSharp_new_CMelronoIntegrationProgress__SWIG_0(int) { return new Progress; }
void *CSharp_new_CMelronoIntegrationProgress__SWIG_1(const char *name) {
  Progress *progress = new Progress;
  progress->name = name ? name : "";
  return progress;
}
void CSharp_CMelronoIntegrationProgress_setRange(void *self, int lower, int upper) {
  static_cast<Progress *>(self)->lower = lower;
  static_cast<Progress *>(self)->upper = upper;
  std::fprintf(stderr, "progress range %d %d\n", lower, upper);
}
void CSharp_CMelronoIntegrationProgress_setProgress(void *self, int position) {
  static_cast<Progress *>(self)->position = position;
  std::fprintf(stderr, "progress position %d\n", position);
}
void CSharp_CMelronoIntegrationProgress_setLabel(void *self, const char *label) {
  static_cast<Progress *>(self)->label = label ? label : "";
  std::fprintf(stderr, "progress label %s\n", static_cast<Progress *>(self)->label.c_str());
}
void CSharp_delete_CMelronoIntegrationProgress(void *self) { delete static_cast<Progress *>(self); }

void *CSharp_new_CMelronoIntegrationLog() { return new Log; }
void CSharp_CMelronoIntegrationLog_Add(void *self, const char *line) { static_cast<Log *>(self)->lines.push_back(line ? line : ""); }
bool CSharp_CMelronoIntegrationLog_IsEmpty(void *self) { return static_cast<Log *>(self)->lines.empty(); }
bool CSharp_CMelronoIntegrationLog_Write(void *self, const char *fileName) {
  FILE *file = fileName ? std::fopen(fileName, "w") : nullptr;
  if (!file) return false;
  for (const std::string &line : static_cast<Log *>(self)->lines) std::fprintf(file, "%s\n", line.c_str());
  return std::fclose(file) == 0;
}
void CSharp_delete_CMelronoIntegrationLog(void *self) { delete static_cast<Log *>(self); }

// the importer

void *CSharp_new_CMelrono3DImporterInterface__SWIG_0(int, int, int) { return new Importer; }
void *CSharp_new_CMelrono3DImporterInterface__SWIG_1(int, int) { return new Importer; }
void CSharp_delete_CMelrono3DImporterInterface(void *self) { delete static_cast<Importer *>(self); }

void CSharp_CMelrono3DImporterInterface_SetUnits(void *self, int units) { static_cast<Importer *>(self)->units = units; }

void CSharp_CMelrono3DImporterInterface_AddTextureFilesLocation(void *self, void *path) {
  if (!isNull(path, "CMelronoString const & type is null"))
    static_cast<Importer *>(self)->textureLocations.push_back(static_cast<String *>(path)->text);
}

void *CSharp_CMelrono3DImporterInterface_OpenEntity__SWIG_0(void *self, void *name, void *uid) {
  if (isNull(name, "CMelronoString const & type is null") || isNull(uid, "CMelronoString const & type is null")) return nullptr;
  return newID(static_cast<Importer *>(self)->openEntity(true, static_cast<String *>(name)->text, static_cast<String *>(uid)->text));
}

void *CSharp_CMelrono3DImporterInterface_OpenEntity__SWIG_1(void *self) {
  return newID(static_cast<Importer *>(self)->openEntity(false, "", ""));
}

void CSharp_CMelrono3DImporterInterface_CloseEntity(void *self) {
  Importer *importer = static_cast<Importer *>(self);
  if (!importer->open.empty()) importer->open.pop_back();
}

void CSharp_CMelrono3DImporterInterface_OpenIncludeLibrary(void *self) {
  Importer *importer = static_cast<Importer *>(self);
  importer->libraryBases.push_back(importer->open.size());
}

void CSharp_CMelrono3DImporterInterface_CloseIncludeLibrary(void *self) {
  Importer *importer = static_cast<Importer *>(self);
  if (!importer->libraryBases.empty()) importer->libraryBases.pop_back();
}

void CSharp_CMelrono3DImporterInterface_InsertInclude(void *self, void *include) {
  if (isNull(include, "CMelronoInclude const & type is null")) return;
  Entity *entity = static_cast<Importer *>(self)->current();
  if (entity) entity->includes.push_back(static_cast<Include *>(include)->entity);
}

void CSharp_CMelrono3DImporterInterface_SetTransform(void *self, void *transform) {
  if (isNull(transform, "CMelronoTransform const & type is null")) return;
  Entity *entity = static_cast<Importer *>(self)->current();
  if (!entity) return;
  entity->transform = *static_cast<Transform *>(transform);
  entity->hasTransform = true;
}

void CSharp_CMelrono3DImporterInterface_SetMaterial(void *self, void *material) {
  if (isNull(material, "CMelronoMaterial const & type is null")) return;
  Entity *entity = static_cast<Importer *>(self)->current();
  if (!entity) return;
  entity->material = *static_cast<Material *>(material);
  entity->hasMaterial = true;
}

void CSharp_CMelrono3DImporterInterface_InsertPolyline(void *self, void *polyline) {
  if (isNull(polyline, "CMelronoPolyline const & type is null")) return;
  Entity *entity = static_cast<Importer *>(self)->current();
  if (entity) entity->polylines.push_back(*static_cast<Polyline *>(polyline));
}

void CSharp_CMelrono3DImporterInterface_InsertShell(void *self, void *shell) {
  if (isNull(shell, "CMelronoShell const & type is null")) return;
  Entity *entity = static_cast<Importer *>(self)->current();
  if (entity) entity->shells.push_back(*static_cast<Shell *>(shell));
}

// defines a field by name, or returns the ID of the field already defined under that name
void *CSharp_CMelrono3DImporterInterface_AddEntityUserField(void *self, int type, void *name, void *uid) {
  if (isNull(name, "CMelronoString const & type is null") || isNull(uid, "CMelronoString const & type is null")) return nullptr;
  Importer *importer = static_cast<Importer *>(self);
  const std::string &fieldName = static_cast<String *>(name)->text;
  for (const Field &f : importer->fields)
    if (f.name == fieldName) return newID(f.id);
  importer->fields.push_back(Field{importer->nextId++, type, fieldName, static_cast<String *>(uid)->text});
  return newID(importer->fields.back().id);
}

void *CSharp_CMelrono3DImporterInterface_GetEntityUserField(void *self, void *name) {
  if (isNull(name, "CMelronoString const & type is null")) return nullptr;
  for (const Field &f : static_cast<Importer *>(self)->fields)
    if (f.name == static_cast<String *>(name)->text) return newID(f.id);
  return newID(0);
}

bool CSharp_CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_0(void *self, void *id, void *value) {
  if (isNull(id, "CMelronoID const & type is null") || isNull(value, "CMelronoString const & type is null")) return false;
  return static_cast<Importer *>(self)->setFieldValue(*static_cast<ID *>(id), quoted(static_cast<String *>(value)->text));
}

bool CSharp_CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_0(void *self, void *id, int value) {
  if (isNull(id, "CMelronoID const & type is null")) return false;
  return static_cast<Importer *>(self)->setFieldValue(*static_cast<ID *>(id), std::to_string(value));
}

bool CSharp_CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_0(void *self, void *id, float value) {
  if (isNull(id, "CMelronoID const & type is null")) return false;
  return static_cast<Importer *>(self)->setFieldValue(*static_cast<ID *>(id), number(value));
}

bool CSharp_CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_0(void *self, void *id, int value) {
  if (isNull(id, "CMelronoID const & type is null")) return false;
  return static_cast<Importer *>(self)->setFieldValue(*static_cast<ID *>(id), value ? "true" : "false");
}

void CSharp_CMelrono3DImporterInterface_MarkEntityAsWorkspace(void *self, void *id) {
  if (isNull(id, "CMelronoID const & type is null")) return;
  Importer *importer = static_cast<Importer *>(self);
  auto entity = importer->entities.find(static_cast<ID *>(id)->value);
  if (entity != importer->entities.end()) entity->second.workspace = true;
}

void CSharp_CMelrono3DImporterInterface_SetCamera(void *self, void *camera) {
  if (isNull(camera, "CMelronoViewpointCamera const & type is null")) return;
  static_cast<Importer *>(self)->camera = *static_cast<Camera *>(camera);
  static_cast<Importer *>(self)->hasCamera = true;
}

void *CSharp_CMelrono3DImporterInterface_AddViewpoint(void *self, void *viewpoint, void *uid) {
  if (isNull(viewpoint, "CMelronoViewpoint const & type is null") || isNull(uid, "CMelronoString const & type is null")) return nullptr;
  Importer *importer = static_cast<Importer *>(self);
  importer->viewpoints.push_back(std::make_pair(importer->nextId++, *static_cast<Viewpoint *>(viewpoint)));
  return newID(importer->viewpoints.back().first);
}

void *CSharp_CMelrono3DImporterInterface_AddCuttingPlane(void *self, void *plane, void *uid) {
  if (isNull(plane, "CMelronoCuttingPlane const & type is null") || isNull(uid, "CMelronoString const & type is null")) return nullptr;
  Importer *importer = static_cast<Importer *>(self);
  importer->planes.push_back(std::make_pair(importer->nextId++, *static_cast<CuttingPlane *>(plane)));
  return newID(importer->planes.back().first);
}

bool CSharp_CMelrono3DImporterInterface_WriteSPFile(void *self, void *fileName) {
  if (isNull(fileName, "CMelronoString const & type is null")) return false;
  return writeScene(*static_cast<Importer *>(self), static_cast<String *>(fileName)->text);
}

bool CSharp_CMelrono3DImporterInterface_WriteGenericFile(void *self, void *fileName, void *log) {
  if (isNull(fileName, "CMelronoString const & type is null")) return false;
  const std::string &name = static_cast<String *>(fileName)->text;
  bool written = writeScene(*static_cast<Importer *>(self), name);
  if (!written && log) static_cast<Log *>(log)->lines.push_back("could not write " + name);
  return written;
}

}  // extern "C"
