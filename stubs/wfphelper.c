/*
 * Native stand-in for the WFP helper library, for machines without the Windows Filtering Platform.
 * It exports the six condition setters that NativeFilter binds and does their work on a filter
 * structure in memory, plus what a caller needs to do the host's part: make a filter with N empty
 * condition slots, read one slot back, and free the filter. The application path is kept as the
 * UTF-16 bytes it was sent, since the platform's conversion to an app id can't be had here.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define STATUS_SUCCESS 0
#define STATUS_INVALID_PARAMETER 87

typedef struct { uint32_t Data1; uint16_t Data2; uint16_t Data3; uint8_t Data4[8]; } GUID;

enum { VALUE_EMPTY, VALUE_UINT16, VALUE_V4_ADDR_MASK, VALUE_V6_ADDR_MASK, VALUE_BYTE_BLOB };

typedef struct {
    GUID fieldKey;
    int32_t matchType;
    int32_t valueType;
    uint16_t uint16;
    uint32_t v4Address;
    uint32_t v4Mask;
    uint8_t v6Address[16];
    uint8_t prefixLength;
    uint32_t blobSize;
    uint8_t *blobData;
} condition_slot;

typedef struct {
    uint32_t numConditions;
    condition_slot *conditions;
} filter;

static condition_slot *slot_at(filter *f, int index)
{
    if (f == NULL || index < 0 || (uint32_t)index >= f->numConditions)
        return NULL;
    return &f->conditions[index];
}

/* Drops the slot's previous value and marks it as holding one of valueType. */
static void set_value_type(condition_slot *s, int32_t valueType)
{
    free(s->blobData);
    s->blobData = NULL;
    s->blobSize = 0;
    s->valueType = valueType;
}

filter *FWPM_FILTER_Create(uint32_t numConditions)
{
    filter *f = malloc(sizeof *f);
    f->numConditions = numConditions;
    f->conditions = calloc(numConditions, sizeof *f->conditions);
    return f;
}

const condition_slot *FWPM_FILTER_GetCondition(filter *f, int index)
{
    return slot_at(f, index);
}

void FWPM_FILTER_Free(filter *f)
{
    if (f == NULL)
        return;
    for (uint32_t i = 0; i < f->numConditions; i++)
        free(f->conditions[i].blobData);
    free(f->conditions);
    free(f);
}

uint32_t FWPM_FILTER_SetConditionFieldKey(filter *f, int index, GUID fieldKey)
{
    condition_slot *s = slot_at(f, index);
    if (s == NULL)
        return STATUS_INVALID_PARAMETER;
    s->fieldKey = fieldKey;
    return STATUS_SUCCESS;
}

uint32_t FWPM_FILTER_SetConditionMatchType(filter *f, int index, int32_t matchType)
{
    condition_slot *s = slot_at(f, index);
    if (s == NULL)
        return STATUS_INVALID_PARAMETER;
    s->matchType = matchType;
    return STATUS_SUCCESS;
}

uint32_t FWPM_FILTER_SetConditionV4AddrMask(filter *f, int index, uint32_t address, uint32_t mask)
{
    condition_slot *s = slot_at(f, index);
    if (s == NULL)
        return STATUS_INVALID_PARAMETER;
    set_value_type(s, VALUE_V4_ADDR_MASK);
    s->v4Address = address;
    s->v4Mask = mask;
    return STATUS_SUCCESS;
}

uint32_t FWPM_FILTER_SetConditionV6AddrMask(filter *f, int index, const uint8_t *address, uint8_t prefixLength)
{
    condition_slot *s = slot_at(f, index);
    if (s == NULL || address == NULL)
        return STATUS_INVALID_PARAMETER;
    set_value_type(s, VALUE_V6_ADDR_MASK);
    memcpy(s->v6Address, address, sizeof s->v6Address);
    s->prefixLength = prefixLength;
    return STATUS_SUCCESS;
}

uint32_t FWPM_FILTER_SetConditionUINT16(filter *f, int index, uint16_t value)
{
    condition_slot *s = slot_at(f, index);
    if (s == NULL)
        return STATUS_INVALID_PARAMETER;
    set_value_type(s, VALUE_UINT16);
    s->uint16 = value;
    return STATUS_SUCCESS;
}

uint32_t FWPM_FILTER_SetConditionBlobString(filter *f, int index, const uint16_t *value)
{
    condition_slot *s = slot_at(f, index);
    if (s == NULL || value == NULL)
        return STATUS_INVALID_PARAMETER;
    size_t length = 0;
    while (value[length] != 0)
        length++;
    set_value_type(s, VALUE_BYTE_BLOB);
    s->blobSize = (uint32_t)(length * sizeof *value);
    s->blobData = malloc(s->blobSize);
    memcpy(s->blobData, value, s->blobSize);
    return STATUS_SUCCESS;
}
