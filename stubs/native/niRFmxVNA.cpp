// Stand-in for the native VNA driver library (niRFmxVNA.dll) and the analyzer behind it, built by
// stubs/InstrMX/InstrMX.csproj with g++. It exports the RFmxVNA_* functions that
// src/Internal/RFmxVnaMXNativeMethods.cs imports, and the InstrStub_* session functions of the
// instrument-session stand-in. Settings, results and calsets are kept per session and signal; the
// analyzer is a plain model: every port pair is one device with Sii = 0.1 and
// Sij = 0.5 * e^(-j*2*pi*f*1 ns).
#include <cctype>
#include <cmath>
#include <complex>
#include <cstdint>
#include <cstring>
#include <fstream>
#include <map>
#include <mutex>
#include <optional>
#include <sstream>
#include <string>
#include <strings.h>
#include <vector>

namespace
{
    const int kSuccess = 0;
    const int kInvalidSession = -380001;
    const int kSignalNotFound = -380002;
    const int kUnknownAttribute = -380003;
    const int kAttributeType = -380004;
    const int kResultNotFound = -380005;
    const int kNoCalibrationPorts = -380006;
    const int kNoCalibration = -380007;
    const int kCalibrationStep = -380008;
    const int kCalsetNotFound = -380009;
    const int kCalsetFile = -380010;
    const int kNoMeasurement = -380011;
    const int kInvalidArgument = -1074118656;

    const std::map<int, std::string> kErrorTexts = {
        {kSuccess, "No error."},
        {kInvalidSession, "The instrument handle is not an open session."},
        {kSignalNotFound, "The signal configuration does not exist."},
        {kUnknownAttribute, "The attribute ID is not known."},
        {kAttributeType, "The attribute is of another type."},
        {kResultNotFound, "The result does not exist."},
        {kNoCalibrationPorts, "No calibration ports are set."},
        {kNoCalibration, "No calibration is in progress."},
        {kCalibrationStep, "The calibration is not at a step that allows this."},
        {kCalsetNotFound, "The calset does not exist."},
        {kCalsetFile, "The calset file could not be read or written."},
        {kNoMeasurement, "No measurement has been initiated."},
        {kInvalidArgument, "The argument is invalid."},
    };

    enum class Type { F64, I32, String, F64Array };

    struct Value
    {
        double f64 = 0;
        int32_t i32 = 0;
        std::string text;
        std::vector<double> array;
    };

    struct Property
    {
        Type type;
        Value defaultValue;
    };

    // Attribute IDs of RFmxVnaMXPropertyId, with the defaults their doc comments give.
    enum : int
    {
        FrequencyList = 13631490, PowerLevel = 13631491, IFBandwidth = 13631492, SweepDelay = 13631493,
        DwellTime = 13631494, AveragingEnabled = 13631495, AveragingCount = 13631496,
        TestReceiverAttenuation = 13631498, CorrectionEnabled = 13631499, CorrectionPortSubsetEnabled = 13631502,
        CorrectionPortSubsetPorts = 13631503, CalibrationPorts = 13631504, ConnectorType = 13631505,
        CalkitElectronicResourceName = 13631507, CalibrationMethod = 13631509,
        SParamsMeasurementEnabled = 13635584, SParamsNumberOfSParameters = 13635586, SParamsReceiverPort = 13635587,
        SParamsSourcePort = 13635588, SParamsFormat = 13635589, SParamsMagnitudeUnits = 13635590,
        SParamsPhaseTraceType = 13635591, WavesMeasurementEnabled = 13639680, WavesNumberOfWaves = 13639682,
        WavesReceiver = 13639683, WavesReceiverPort = 13639684, WavesSourcePort = 13639685, WavesFormat = 13639686,
        WavesMagnitudeUnits = 13639687, WavesPhaseTraceType = 13639688, ResultFetchTimeout = 13680640
    };

    Property F64(double value) { Property p{Type::F64, {}}; p.defaultValue.f64 = value; return p; }
    Property I32(int32_t value) { Property p{Type::I32, {}}; p.defaultValue.i32 = value; return p; }
    Property Text(const char* value) { Property p{Type::String, {}}; p.defaultValue.text = value; return p; }

    const std::map<int, Property> kProperties = {
        {FrequencyList, {Type::F64Array, {}}}, {PowerLevel, F64(0)}, {IFBandwidth, F64(1e3)},
        {SweepDelay, F64(0)}, {DwellTime, F64(0)}, {TestReceiverAttenuation, F64(0)},
        {AveragingEnabled, I32(0)}, {AveragingCount, I32(1)}, {CorrectionEnabled, I32(0)},
        {CorrectionPortSubsetEnabled, I32(0)}, {CorrectionPortSubsetPorts, Text("")}, {CalibrationPorts, Text("")},
        {ConnectorType, Text("D_N_50")}, {CalkitElectronicResourceName, Text("")}, {CalibrationMethod, I32(1)},
        {SParamsMeasurementEnabled, I32(0)}, {SParamsNumberOfSParameters, I32(0)},
        {SParamsReceiverPort, Text("port1")}, {SParamsSourcePort, Text("port1")}, {SParamsFormat, I32(0)},
        {SParamsMagnitudeUnits, I32(0)}, {SParamsPhaseTraceType, I32(0)},
        {WavesMeasurementEnabled, I32(0)}, {WavesNumberOfWaves, I32(0)}, {WavesReceiver, I32(0)},
        {WavesReceiverPort, Text("port1")}, {WavesSourcePort, Text("port1")}, {WavesFormat, I32(0)},
        {WavesMagnitudeUnits, I32(0)}, {WavesPhaseTraceType, I32(0)}, {ResultFetchTimeout, F64(10.0)},
    };

    // Enum values of the library: formats, units, receivers and calibration methods.
    const int kFormatPhase = 1;
    const int kUnwrapped = 1;
    const int kReferenceReceiver = 1;
    const int kSolt = 1;
    enum WaveUnits { dBm, dBmV, dBuV, dBmA, W, V, A };
    const double kImpedance = 50.0;
    const double kPi = 3.14159265358979323846;

    struct Row
    {
        std::vector<float> real;
        std::vector<std::complex<float>> complex;
    };

    struct Result
    {
        std::vector<Row> sParameters;
        std::vector<Row> waves;
    };

    struct Calset
    {
        std::string ports;
        int32_t method = 0;
        int32_t steps = 0;
        std::vector<double> frequencies;
    };

    struct Calibration
    {
        Calset calset;
        int32_t acquired = 0;
    };

    struct Signal
    {
        std::map<std::pair<std::string, int>, Value> settings;
        std::map<std::string, Result> results;
        bool measured = false;
        int64_t vecmHandle = 0;
        std::optional<Calibration> calibration;
    };

    struct Error
    {
        int32_t code = 0;
        std::string description;
    };

    struct Session
    {
        std::map<std::string, Signal> signals;
        std::map<std::string, Calset> calsets;
        Error error;
    };

    std::mutex gLock;
    std::map<intptr_t, Session> gSessions;
    Error gNullSessionError;
    intptr_t gNextHandle = 1;
    int64_t gNextVecmHandle = 1;

    std::string Str(const char* text)
    {
        return text ? text : "";
    }

    bool StartsWith(const std::string& text, const std::string& prefix)
    {
        return text.size() >= prefix.size() && strncasecmp(text.c_str(), prefix.c_str(), prefix.size()) == 0;
    }

    std::string StripPrefix(const std::string& text, const std::string& prefix)
    {
        return StartsWith(text, prefix) ? text.substr(prefix.size()) : text;
    }

    std::vector<std::string> Split(const std::string& text, char separator)
    {
        std::vector<std::string> parts;
        std::stringstream stream(text);
        std::string part;
        while (std::getline(stream, part, separator))
        {
            if (!part.empty())
            {
                parts.push_back(part);
            }
        }
        return parts;
    }

    // Leaves the error on the session, or on the null session when the handle is not one.
    int Fail(intptr_t handle, int32_t code, const std::string& description)
    {
        auto session = gSessions.find(handle);
        (session != gSessions.end() ? session->second.error : gNullSessionError) = {code, description};
        return code;
    }

    int FailInvalidSession(intptr_t handle)
    {
        return Fail(handle, kInvalidSession, "The instrument handle is not an open session.");
    }

    Signal NewSignal()
    {
        Signal signal;
        signal.vecmHandle = gNextVecmHandle++;
        return signal;
    }

    // A selector is "signal::NAME", "result::NAME" and the place a setting applies to, joined by '/'.
    struct Selector
    {
        std::string signal;
        std::string result;
        std::string place;
    };

    Selector Parse(const char* text)
    {
        Selector selector;
        for (const std::string& part : Split(Str(text), '/'))
        {
            if (StartsWith(part, "signal::"))
            {
                selector.signal = part.substr(8);
            }
            else if (StartsWith(part, "result::"))
            {
                selector.result = part.substr(8);
            }
            else
            {
                selector.place += (selector.place.empty() ? "" : "/") + part;
            }
        }
        return selector;
    }

    template <typename Body>
    int OnSession(intptr_t handle, Body body)
    {
        std::lock_guard<std::mutex> guard(gLock);
        auto session = gSessions.find(handle);
        if (session == gSessions.end())
        {
            return FailInvalidSession(handle);
        }
        return body(session->second);
    }

    template <typename Body>
    int OnSignal(intptr_t handle, const char* selectorString, Body body)
    {
        return OnSession(handle, [&](Session& session) {
            Selector selector = Parse(selectorString);
            auto signal = session.signals.find(selector.signal);
            if (signal == session.signals.end())
            {
                return Fail(handle, kSignalNotFound, "The signal configuration '" + selector.signal + "' does not exist.");
            }
            return body(session, signal->second, selector);
        });
    }

    // A setting reads as set at its place, else as set on the whole signal, else as its default.
    const Value& Read(const Signal& signal, const std::string& place, int id)
    {
        auto value = signal.settings.find({place, id});
        if (value == signal.settings.end())
        {
            value = signal.settings.find({"", id});
        }
        return value != signal.settings.end() ? value->second : kProperties.at(id).defaultValue;
    }

    // An unknown ID fails; so does a known one of another type, when a type is given.
    int CheckProperty(intptr_t handle, int id, std::optional<Type> type)
    {
        auto property = kProperties.find(id);
        if (property == kProperties.end())
        {
            return Fail(handle, kUnknownAttribute, "The attribute ID " + std::to_string(id) + " is not known.");
        }
        if (type && property->second.type != *type)
        {
            return Fail(handle, kAttributeType, "The attribute ID " + std::to_string(id) + " is of another type.");
        }
        return kSuccess;
    }

    template <typename Assign>
    int SetAttribute(intptr_t handle, const char* selectorString, int id, Type type, Assign assign)
    {
        return OnSignal(handle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            int status = CheckProperty(handle, id, type);
            if (status == kSuccess)
            {
                assign(signal.settings[{selector.place, id}]);
            }
            return status;
        });
    }

    template <typename Take>
    int GetAttribute(intptr_t handle, const char* selectorString, int id, Type type, Take take)
    {
        return OnSignal(handle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            int status = CheckProperty(handle, id, type);
            return status == kSuccess ? take(Read(signal, selector.place, id)) : status;
        });
    }

    // Size-first pattern: with no buffer the size needed (with the terminator) is returned.
    int CopyString(const std::string& text, char* buffer, int32_t bufferSize)
    {
        if (buffer == nullptr || bufferSize <= 0)
        {
            return static_cast<int>(text.size()) + 1;
        }
        size_t count = std::min(text.size(), static_cast<size_t>(bufferSize - 1));
        std::memcpy(buffer, text.data(), count);
        buffer[count] = '\0';
        return kSuccess;
    }

    template <typename T, typename Out>
    int CopyArray(const std::vector<T>& values, Out* buffer, int32_t bufferSize, int32_t* actualSize)
    {
        *actualSize = static_cast<int32_t>(values.size());
        if (buffer != nullptr)
        {
            size_t count = std::min(values.size(), static_cast<size_t>(std::max(bufferSize, 0)));
            std::memcpy(buffer, values.data(), count * sizeof(T));
        }
        return kSuccess;
    }

    std::complex<double> Device(const std::string& receiverPort, const std::string& sourcePort, double frequency)
    {
        if (receiverPort == sourcePort)
        {
            return 0.1;
        }
        return std::polar(0.5, -2.0 * kPi * frequency * 1e-9);
    }

    // Real data of a row: the phase in degrees (unwrapped when asked), else the magnitude.
    template <typename Magnitude>
    Row MakeRow(const std::vector<std::complex<double>>& values, int32_t format, int32_t phaseTraceType, Magnitude magnitude)
    {
        Row row;
        double previous = 0, offset = 0;
        for (size_t k = 0; k < values.size(); k++)
        {
            row.complex.emplace_back(static_cast<float>(values[k].real()), static_cast<float>(values[k].imag()));
            if (format != kFormatPhase)
            {
                row.real.push_back(static_cast<float>(magnitude(values[k])));
                continue;
            }
            double phase = std::arg(values[k]) * 180.0 / kPi;
            if (phaseTraceType == kUnwrapped && k > 0)
            {
                phase += offset;
                for (; phase - previous > 180.0; phase -= 360.0, offset -= 360.0) {}
                for (; phase - previous < -180.0; phase += 360.0, offset += 360.0) {}
            }
            previous = phase;
            row.real.push_back(static_cast<float>(phase));
        }
        return row;
    }

    Row MeasureSParameter(const Signal& signal, const std::string& place, const std::vector<double>& frequencies)
    {
        std::string receiverPort = Read(signal, place, SParamsReceiverPort).text;
        std::string sourcePort = Read(signal, place, SParamsSourcePort).text;
        std::vector<std::complex<double>> values;
        for (double frequency : frequencies)
        {
            values.push_back(Device(receiverPort, sourcePort, frequency));
        }
        bool linear = Read(signal, place, SParamsMagnitudeUnits).i32 != 0;
        return MakeRow(values, Read(signal, place, SParamsFormat).i32, Read(signal, place, SParamsPhaseTraceType).i32,
            [linear](std::complex<double> s) { return linear ? std::abs(s) : 20.0 * std::log10(std::abs(s)); });
    }

    // A wave is kept as a power wave, |w|^2 in W: a reads the stimulus, b the stimulus through S.
    Row MeasureWave(const Signal& signal, const std::string& place, const std::vector<double>& frequencies)
    {
        std::string receiverPort = Read(signal, place, WavesReceiverPort).text;
        std::string sourcePort = Read(signal, place, WavesSourcePort).text;
        bool reference = Read(signal, place, WavesReceiver).i32 == kReferenceReceiver;
        std::complex<double> stimulus = std::sqrt(1e-3 * std::pow(10.0, Read(signal, "port::" + sourcePort, PowerLevel).f64 / 10.0));
        std::vector<std::complex<double>> values;
        for (double frequency : frequencies)
        {
            values.push_back(reference ? stimulus : stimulus * Device(receiverPort, sourcePort, frequency));
        }
        int32_t units = Read(signal, place, WavesMagnitudeUnits).i32;
        return MakeRow(values, Read(signal, place, WavesFormat).i32, Read(signal, place, WavesPhaseTraceType).i32,
            [units](std::complex<double> w) {
                double watts = std::norm(w), volts = std::sqrt(watts * kImpedance), amperes = std::sqrt(watts / kImpedance);
                switch (units)
                {
                    case dBmV: return 20.0 * std::log10(volts / 1e-3);
                    case dBuV: return 20.0 * std::log10(volts / 1e-6);
                    case dBmA: return 20.0 * std::log10(amperes / 1e-3);
                    case W: return watts;
                    case V: return volts;
                    case A: return amperes;
                    default: return 10.0 * std::log10(watts / 1e-3);
                }
            });
    }

    // Fetches a row ("sparamN" or "waveN" in the place) of a result ("result::NAME", else the default).
    template <typename Copy>
    int Fetch(intptr_t handle, const char* selectorString, const std::string& rowPrefix, Copy copy)
    {
        return OnSignal(handle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            auto result = signal.results.find(selector.result);
            if (result == signal.results.end())
            {
                return Fail(handle, kResultNotFound, "The result '" + selector.result + "' does not exist.");
            }
            const std::vector<Row>& rows = rowPrefix == "wave" ? result->second.waves : result->second.sParameters;
            for (const std::string& part : Split(selector.place, '/'))
            {
                if (StartsWith(part, rowPrefix) && part.size() > rowPrefix.size()
                    && part.find_first_not_of("0123456789", rowPrefix.size()) == std::string::npos)
                {
                    size_t index = std::stoul(part.substr(rowPrefix.size()));
                    if (index < rows.size())
                    {
                        return copy(rows[index]);
                    }
                }
            }
            return Fail(handle, kResultNotFound, "The result has no row '" + selector.place + "'.");
        });
    }

    // "Sij" or a wave "aij"/"bij": receiver port i, source port j.
    bool ParsePorts(const std::string& text, const std::string& letters, std::string& receiverPort, std::string& sourcePort)
    {
        if (text.size() != 3 || letters.find(text[0]) == std::string::npos || !std::isdigit(text[1]) || !std::isdigit(text[2]))
        {
            return false;
        }
        receiverPort = std::string("port") + text[1];
        sourcePort = std::string("port") + text[2];
        return true;
    }
}

extern "C"
{
    int32_t InstrStub_Open(const char* resourceName, const char* optionString, intptr_t* instrumentHandle)
    {
        std::lock_guard<std::mutex> guard(gLock);
        *instrumentHandle = gNextHandle++;
        gSessions[*instrumentHandle].signals[""] = NewSignal();
        return kSuccess;
    }

    int32_t InstrStub_Close(intptr_t instrumentHandle)
    {
        return OnSession(instrumentHandle, [&](Session&) {
            gSessions.erase(instrumentHandle);
            return kSuccess;
        });
    }

    int32_t InstrStub_CheckIfSignalExists(intptr_t instrumentHandle, const char* signalName, int32_t* signalExists, int32_t* numberOfSubBlocks)
    {
        return OnSession(instrumentHandle, [&](Session& session) {
            *signalExists = session.signals.count(Str(signalName)) ? 1 : 0;
            *numberOfSubBlocks = *signalExists ? 4096 : 0;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_GetAttributeF64(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, double* attrVal)
    {
        return GetAttribute(instrumentHandle, selectorString, attributeID, Type::F64, [&](const Value& value) { *attrVal = value.f64; return kSuccess; });
    }

    int32_t RFmxVNA_GetAttributeI32(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, int32_t* attrVal)
    {
        return GetAttribute(instrumentHandle, selectorString, attributeID, Type::I32, [&](const Value& value) { *attrVal = value.i32; return kSuccess; });
    }

    int32_t RFmxVNA_GetAttributeString(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, int32_t arraySize, char* attrVal)
    {
        return GetAttribute(instrumentHandle, selectorString, attributeID, Type::String, [&](const Value& value) { return CopyString(value.text, attrVal, arraySize); });
    }

    int32_t RFmxVNA_GetAttributeF64Array(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, double* attrVal, int32_t arraySize, int32_t* actualArraySize)
    {
        return GetAttribute(instrumentHandle, selectorString, attributeID, Type::F64Array, [&](const Value& value) { return CopyArray(value.array, attrVal, arraySize, actualArraySize); });
    }

    int32_t RFmxVNA_SetAttributeF64(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, double attrVal)
    {
        return SetAttribute(instrumentHandle, selectorString, attributeID, Type::F64, [&](Value& value) { value.f64 = attrVal; });
    }

    int32_t RFmxVNA_SetAttributeI32(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, int32_t attrVal)
    {
        return SetAttribute(instrumentHandle, selectorString, attributeID, Type::I32, [&](Value& value) { value.i32 = attrVal; });
    }

    int32_t RFmxVNA_SetAttributeString(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, const char* attrVal)
    {
        return SetAttribute(instrumentHandle, selectorString, attributeID, Type::String, [&](Value& value) { value.text = Str(attrVal); });
    }

    int32_t RFmxVNA_SetAttributeF64Array(intptr_t instrumentHandle, const char* selectorString, int32_t attributeID, const double* attrVal, int32_t arraySize)
    {
        return SetAttribute(instrumentHandle, selectorString, attributeID, Type::F64Array, [&](Value& value) {
            value.array.assign(attrVal, attrVal + (attrVal ? std::max(arraySize, 0) : 0));
        });
    }

    int32_t RFmxVNA_ResetAttribute(intptr_t instrumentHandle, const char* selectorString, int32_t attributeIdentifier)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            int status = CheckProperty(instrumentHandle, attributeIdentifier, std::nullopt);
            if (status == kSuccess)
            {
                signal.settings.erase({selector.place, attributeIdentifier});
            }
            return status;
        });
    }

    int32_t RFmxVNA_ResetToDefault(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            signal.settings.clear();
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CreateSignalConfiguration(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSession(instrumentHandle, [&](Session& session) {
            std::string name = StripPrefix(Str(selectorString), "signal::");
            if (!session.signals.count(name))
            {
                session.signals[name] = NewSignal();
            }
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CloneSignalConfiguration(intptr_t instrumentHandle, const char* oldSignalName, const char* newSignalName)
    {
        return OnSession(instrumentHandle, [&](Session& session) {
            auto original = session.signals.find(StripPrefix(Str(oldSignalName), "signal::"));
            if (original == session.signals.end())
            {
                return Fail(instrumentHandle, kSignalNotFound, "The signal configuration '" + Str(oldSignalName) + "' does not exist.");
            }
            Signal clone = NewSignal();
            clone.settings = original->second.settings;
            session.signals[StripPrefix(Str(newSignalName), "signal::")] = clone;
            return kSuccess;
        });
    }

    // The default signal always exists: deleting it leaves a new, empty one.
    int32_t RFmxVNA_DeleteSignalConfiguration(intptr_t instrumentHandle, const char* signalName)
    {
        return OnSession(instrumentHandle, [&](Session& session) {
            std::string name = StripPrefix(Str(signalName), "signal::");
            if (!session.signals.erase(name))
            {
                return Fail(instrumentHandle, kSignalNotFound, "The signal configuration '" + name + "' does not exist.");
            }
            if (name.empty())
            {
                session.signals[name] = NewSignal();
            }
            return kSuccess;
        });
    }

    int32_t RFmxVNA_GetError(intptr_t instrumentHandle, int32_t* errorCode, int32_t errorDescriptionBufferSize, char* errorDescription)
    {
        std::lock_guard<std::mutex> guard(gLock);
        *errorCode = 0;
        auto session = gSessions.find(instrumentHandle);
        if (instrumentHandle != 0 && session == gSessions.end())
        {
            return FailInvalidSession(instrumentHandle);
        }
        Error& error = session != gSessions.end() ? session->second.error : gNullSessionError;
        *errorCode = error.code;
        int status = CopyString(error.description, errorDescription, errorDescriptionBufferSize);
        if (errorDescription != nullptr && errorDescriptionBufferSize > 0)
        {
            error = Error();
        }
        // With no error pending the call succeeds, as the library's GetError doc says, rather
        // than reporting the size of an empty description.
        return *errorCode == 0 ? kSuccess : status;
    }

    int32_t RFmxVNA_GetErrorString(intptr_t instrumentHandle, int32_t errorCode, int32_t errorDescriptionBufferSize, char* errorDescription)
    {
        auto text = kErrorTexts.find(errorCode);
        return CopyString(text != kErrorTexts.end() ? text->second : "Unknown error code " + std::to_string(errorCode) + ".",
            errorDescription, errorDescriptionBufferSize);
    }

    int32_t RFmxVNA_SelectMeasurements(intptr_t instrumentHandle, const char* selectorString, int32_t measurement, int32_t enableAllTraces)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            signal.settings[{"", SParamsMeasurementEnabled}].i32 = (measurement & 1) != 0;
            signal.settings[{"", WavesMeasurementEnabled}].i32 = (measurement & 2) != 0;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CfgCorrectionPortSubset(intptr_t instrumentHandle, const char* selectorString, const char* portSubset)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            signal.settings[{selector.place, CorrectionPortSubsetPorts}].text = Str(portSubset);
            signal.settings[{selector.place, CorrectionPortSubsetEnabled}].i32 = 1;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_SParamsCfgSParameter(intptr_t instrumentHandle, const char* selectorString, const char* sParameter)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            std::string receiverPort, sourcePort;
            if (!ParsePorts(Str(sParameter), "sS", receiverPort, sourcePort))
            {
                return Fail(instrumentHandle, kInvalidArgument, "'" + Str(sParameter) + "' is not an S-parameter such as S21.");
            }
            signal.settings[{selector.place, SParamsReceiverPort}].text = receiverPort;
            signal.settings[{selector.place, SParamsSourcePort}].text = sourcePort;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_WavesCfgWave(intptr_t instrumentHandle, const char* selectorString, const char* wave)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            std::string text = Str(wave), receiverPort, sourcePort;
            if (!ParsePorts(text, "aAbB", receiverPort, sourcePort))
            {
                return Fail(instrumentHandle, kInvalidArgument, "'" + text + "' is not a wave such as b21.");
            }
            signal.settings[{selector.place, WavesReceiver}].i32 = std::tolower(text[0]) == 'a' ? kReferenceReceiver : 0;
            signal.settings[{selector.place, WavesReceiverPort}].text = receiverPort;
            signal.settings[{selector.place, WavesSourcePort}].text = sourcePort;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_Initiate(intptr_t instrumentHandle, const char* selectorString, const char* resultName)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            const std::vector<double>& frequencies = Read(signal, "", FrequencyList).array;
            Result result;
            for (int i = 0; Read(signal, "", SParamsMeasurementEnabled).i32 && i < Read(signal, "", SParamsNumberOfSParameters).i32; i++)
            {
                result.sParameters.push_back(MeasureSParameter(signal, "sparam" + std::to_string(i), frequencies));
            }
            for (int i = 0; Read(signal, "", WavesMeasurementEnabled).i32 && i < Read(signal, "", WavesNumberOfWaves).i32; i++)
            {
                result.waves.push_back(MeasureWave(signal, "wave" + std::to_string(i), frequencies));
            }
            signal.results[StripPrefix(Str(resultName), "result::")] = result;
            signal.measured = true;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CheckMeasurementStatus(intptr_t instrumentHandle, const char* selectorString, int32_t* isDone)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            *isDone = signal.measured ? 1 : 0;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_WaitForMeasurementComplete(intptr_t instrumentHandle, const char* selectorString, double timeout)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            return signal.measured ? kSuccess : Fail(instrumentHandle, kNoMeasurement, "No measurement has been initiated on this signal.");
        });
    }

    int32_t RFmxVNA_AbortMeasurements(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal&, const Selector&) { return kSuccess; });
    }

    int32_t RFmxVNA_Commit(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal&, const Selector&) { return kSuccess; });
    }

    int32_t RFmxVNA_SParamsFetchRealData(intptr_t instrumentHandle, const char* selectorString, double timeout, float* realData, int32_t arraySize, int32_t* actualArraySize)
    {
        return Fetch(instrumentHandle, selectorString, "sparam", [&](const Row& row) { return CopyArray(row.real, realData, arraySize, actualArraySize); });
    }

    int32_t RFmxVNA_SParamsFetchComplexData(intptr_t instrumentHandle, const char* selectorString, double timeout, float* complexData, int32_t arraySize, int32_t* actualArraySize)
    {
        return Fetch(instrumentHandle, selectorString, "sparam", [&](const Row& row) { return CopyArray(row.complex, complexData, arraySize, actualArraySize); });
    }

    int32_t RFmxVNA_WavesFetchRealData(intptr_t instrumentHandle, const char* selectorString, double timeout, float* realData, int32_t arraySize, int32_t* actualArraySize)
    {
        return Fetch(instrumentHandle, selectorString, "wave", [&](const Row& row) { return CopyArray(row.real, realData, arraySize, actualArraySize); });
    }

    int32_t RFmxVNA_WavesFetchComplexData(intptr_t instrumentHandle, const char* selectorString, double timeout, float* complexData, int32_t arraySize, int32_t* actualArraySize)
    {
        return Fetch(instrumentHandle, selectorString, "wave", [&](const Row& row) { return CopyArray(row.complex, complexData, arraySize, actualArraySize); });
    }

    int32_t RFmxVNA_GetAllNamedResultNames(intptr_t instrumentHandle, const char* selectorString, char* resultNames, int32_t resultNamesBufferSize, int32_t* actualResultNamesSize, int32_t* defaultResultExists)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            std::string names;
            for (const auto& result : signal.results)
            {
                names += result.first.empty() ? "" : (names.empty() ? "" : ",") + result.first;
            }
            *defaultResultExists = signal.results.count("") ? 1 : 0;
            *actualResultNamesSize = static_cast<int32_t>(names.size()) + 1;
            CopyString(names, resultNames, resultNamesBufferSize);
            return kSuccess;
        });
    }

    int32_t RFmxVNA_ClearNamedResult(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector& selector) {
            return signal.results.erase(selector.result) ? kSuccess
                : Fail(instrumentHandle, kResultNotFound, "The result '" + selector.result + "' does not exist.");
        });
    }

    int32_t RFmxVNA_ClearAllNamedResults(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            signal.results.clear();
            return kSuccess;
        });
    }

    // Three steps per calibration port, and one more per port pair for SOLT.
    int32_t RFmxVNA_CalibrationInitiate(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            Calset calset{Read(signal, "", CalibrationPorts).text, Read(signal, "", CalibrationMethod).i32, 0, Read(signal, "", FrequencyList).array};
            int32_t ports = static_cast<int32_t>(Split(calset.ports, ',').size());
            if (ports == 0)
            {
                return Fail(instrumentHandle, kNoCalibrationPorts, "Set the calibration ports before a calibration is initiated.");
            }
            calset.steps = 3 * ports + (calset.method == kSolt ? ports * (ports - 1) / 2 : 0);
            signal.calibration = Calibration{calset, 0};
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CalibrationAcquire(intptr_t instrumentHandle, const char* selectorString, double timeout)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            if (!signal.calibration)
            {
                return Fail(instrumentHandle, kNoCalibration, "No calibration is in progress on this signal.");
            }
            if (signal.calibration->acquired == signal.calibration->calset.steps)
            {
                return Fail(instrumentHandle, kCalibrationStep, "Every calibration step is already acquired.");
            }
            signal.calibration->acquired++;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CalibrationAbort(intptr_t instrumentHandle, const char* selectorString)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            signal.calibration.reset();
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CalibrationSave(intptr_t instrumentHandle, const char* selectorString, const char* calsetName)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session& session, Signal& signal, const Selector&) {
            if (!signal.calibration)
            {
                return Fail(instrumentHandle, kNoCalibration, "No calibration is in progress on this signal.");
            }
            if (signal.calibration->acquired < signal.calibration->calset.steps)
            {
                return Fail(instrumentHandle, kCalibrationStep, std::to_string(signal.calibration->acquired) + " of "
                    + std::to_string(signal.calibration->calset.steps) + " calibration steps are acquired.");
            }
            session.calsets[Str(calsetName)] = signal.calibration->calset;
            signal.calibration.reset();
            return kSuccess;
        });
    }

    int32_t RFmxVNA_CalsetSaveToFile(intptr_t instrumentHandle, const char* selectorString, const char* calsetName, const char* calsetFilePath)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session& session, Signal&, const Selector&) {
            auto calset = session.calsets.find(Str(calsetName));
            if (calset == session.calsets.end())
            {
                return Fail(instrumentHandle, kCalsetNotFound, "The calset '" + Str(calsetName) + "' does not exist.");
            }
            std::ofstream file(Str(calsetFilePath));
            file.precision(17);
            file << "ports=" << calset->second.ports << "\nmethod=" << calset->second.method << "\nsteps=" << calset->second.steps << "\nfrequencies=";
            for (size_t i = 0; i < calset->second.frequencies.size(); i++)
            {
                file << (i ? "," : "") << calset->second.frequencies[i];
            }
            file << "\n";
            return file.good() ? kSuccess : Fail(instrumentHandle, kCalsetFile, "The calset file '" + Str(calsetFilePath) + "' could not be written.");
        });
    }

    int32_t RFmxVNA_CalsetLoadFromFile(intptr_t instrumentHandle, const char* selectorString, const char* calsetName, const char* calsetFilePath)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session& session, Signal&, const Selector&) {
            std::ifstream file(Str(calsetFilePath));
            std::map<std::string, std::string> fields;
            for (std::string line; std::getline(file, line);)
            {
                size_t equals = line.find('=');
                if (equals != std::string::npos)
                {
                    fields[line.substr(0, equals)] = line.substr(equals + 1);
                }
            }
            if (!fields.count("ports") || !fields.count("method") || !fields.count("steps") || !fields.count("frequencies"))
            {
                return Fail(instrumentHandle, kCalsetFile, "The calset file '" + Str(calsetFilePath) + "' could not be read.");
            }
            Calset calset{fields["ports"], std::atoi(fields["method"].c_str()), std::atoi(fields["steps"].c_str()), {}};
            for (const std::string& frequency : Split(fields["frequencies"], ','))
            {
                calset.frequencies.push_back(std::strtod(frequency.c_str(), nullptr));
            }
            session.calsets[Str(calsetName)] = calset;
            return kSuccess;
        });
    }

    int32_t RFmxVNA_GetVECMInstanceHandle(intptr_t instrumentHandle, const char* selectorString, int64_t* vecmInstanceHandle)
    {
        return OnSignal(instrumentHandle, selectorString, [&](Session&, Signal& signal, const Selector&) {
            *vecmInstanceHandle = signal.vecmHandle;
            return kSuccess;
        });
    }
}
